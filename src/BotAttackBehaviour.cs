/*
 * On state entry, has the parent's BotAnimatorController fire a random attack trigger.
 */
using UnityEngine;
public class BotAttackBehaviour : StateMachineBehaviour
{
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.transform.parent.GetComponent<BotAnimatorController>().DoAction();
    }
}
