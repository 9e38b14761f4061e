/*
 * Clicking this object sets the static flag that Instructions reads to show itself.
 */
using UnityEngine;

public class InstructionButton : MonoBehaviour
{
    private void OnMouseDown()
    {
        Instructions.visible = true;
    }
}
