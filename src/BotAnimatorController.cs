/*
 * Drives the bot's Animator by parameter position cached in Start: positions 0 to 2 are attack
 * triggers, 3 to 5 damage, and 6 block.
 */
using UnityEngine;

public class BotAnimatorController : MonoBehaviour
{
    public Animator Anim;
    AnimatorControllerParameter[] _animParams;

    private void Start()
    {
        _animParams = Anim.parameters;
    }

    public void DoAction()
    {
        Anim.SetTrigger(_animParams[Random.Range(0, 3)].nameHash);
    }

    public void GetDamage(bool mid = false)
    {
        // Integer Random.Range excludes its maximum, so this picks 3 or 4; mid uses 5.
        Anim.SetTrigger(mid ? _animParams[5].nameHash :_animParams[Random.Range(3, 5)].nameHash);
    }

    public void BlockDamage()
    {
        Anim.SetTrigger(_animParams[6].nameHash);
    }

    public void ResetAttackTriggers()
    {
        for (int i = 0; i < 3; i++)
        {
            Anim.ResetTrigger(_animParams[i].nameHash);
        }
    }
}
