using UnityEngine;

public class BotAnimatorController : MonoBehaviour
{
    public Animator Anim;
    AnimatorControllerParameter[] _animParamsHashes;

    private void Start()
    {
        _animParamsHashes = Anim.parameters;
    }

    public void DoAction()
    {
        // Integer Random.Range excludes its maximum, so this picks parameter 0, 1 or 2.
        Anim.SetTrigger(_animParamsHashes[Random.Range(0, 3)].nameHash);
    }

    public void GetDamage(bool mid = false)
    {
        // Damage reactions are parameter 3 or 4 at random; mid always uses 5.
        Anim.SetTrigger(mid ? _animParamsHashes[5].nameHash :_animParamsHashes[Random.Range(3, 5)].nameHash);
    }

    public void BlockDamage()
    {
        Anim.SetTrigger(_animParamsHashes[6].nameHash);
    }

    public void ResetAttackTriggers()
    {
        for (int i = 0; i < 3; i++)
        {
            Anim.ResetTrigger(_animParamsHashes[i].nameHash);
        }
    }
}
