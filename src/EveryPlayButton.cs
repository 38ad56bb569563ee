/*
 * Forwards UI clicks on this object to the EveryplayManager instance, which either plays the last
 * recording or shows the Everyplay interface, depending on the mode field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class EveryPlayButton : MonoBehaviour, IPointerClickHandler {
    public enum Mode
    {
        ShowLastReplay,
        ShowEPInterface,
    }
    
    public Mode mode;

    public void OnPointerClick(PointerEventData data)
    {
		// When there is no manager instance, clicks do nothing.
		if(EveryplayManager.Instance != null)
		{
	        switch (mode)
	        {
	            case Mode.ShowLastReplay:
	                EveryplayManager.Instance.PlayLastRecording();
	                break;
	            case Mode.ShowEPInterface:
	                EveryplayManager.Instance.ShowEveryplay();
	                break;
	        }
		}
    }
}
