/*
 * Fires triggers on the assigned Animator, either by position in the parameter list cached in
 * Start or by fixed trigger names for damage, death, combos and start.
 */
using UnityEngine;

public class AnimatorControllerScript : MonoBehaviour
{
    public Animator Anim;
    AnimatorControllerParameter[] _animParams;

    private void Start()
    {
        _animParams = Anim.parameters;
    }

    public void DoAction(int index)
    {
        // Index counts positions in the cached parameter list, so reordering the Animator's
        // parameters changes which trigger fires.
        Anim.SetTrigger(_animParams[index].nameHash);
    }

    public void GetDamage()
    {
        Anim.SetTrigger("Damage");
    }

    public void OnDeath()
    {
        Anim.SetTrigger("Death");
    }

    public void SmallCombo()
    {
        Anim.SetTrigger("SuperKill");
    }

    public void BigCombo()
    {
        Anim.SetTrigger("DeathPunch");
    }

    public void StartAnim()
    {
        Anim.SetTrigger("Start");
    }
}
