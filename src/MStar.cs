/*
 * An empty component; the host keeps the level button's stars as these.
 */
using UnityEngine;

public class MStar : MonoBehaviour
{
}
