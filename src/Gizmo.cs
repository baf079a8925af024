/*
 * Draws a one-unit wire sphere at this object's position in the editor.
 */
using UnityEngine;

/// <summary>
/// 调试代码
/// </summary>
public class Gizmo : MonoBehaviour {

    void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(transform.position, 1f);
    }
}
