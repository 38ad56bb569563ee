/*
 * Keeps the parent's BotScript blocking on every update of this animator state and removes the
 * block on exit; nothing happens without a BotScript.
 */
using UnityEngine;

public class BotBlockBehaviour : StateMachineBehaviour
{
    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        var bot = animator.transform.parent.GetComponent<BotScript>();

        if (!bot)
        {
            return;
        }

        bot.SetBlock();
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        var bot = animator.transform.parent.GetComponent<BotScript>();

        if (!bot)
        {
            return;
        }

        bot.RemoveBlock();
    }
}
