/*
 * Empty component class marked to also run inside the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class VertHandler : MonoBehaviour {

}
