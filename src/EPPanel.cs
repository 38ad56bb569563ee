/*
 * Hides its own GameObject on Awake when there is no EveryplayManager instance or when its
 * isEnable flag is false.
 */
using UnityEngine;

public class EPPanel : MonoBehaviour
{
    void Awake()
    {
		if(EveryplayManager.Instance == null)
		{
			this.gameObject.SetActive(false);
		}
		else if(EveryplayManager.Instance.isEnable == false)
		{
			this.gameObject.SetActive(false);
		}
    }
}
