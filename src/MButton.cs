/*
 * A base button component whose Start does nothing and can be overridden.
 */
using UnityEngine;

public class MButton : MonoBehaviour
{
	public virtual void Start()
	{
	}
}
