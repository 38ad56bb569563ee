/*
 * Triggers the main camera's Animator effect and plays the big combo sound.
 */
using UnityEngine;

public class AnimatorScript : MonoBehaviour
{
    public void CameraAnimationStart()
    {
        Camera.main.GetComponent<Animator>().SetTrigger("Effect");
        SoundManagerScript.PlayBigComboSound();
    }
}
