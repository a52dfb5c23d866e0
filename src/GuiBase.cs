/*
 * Shares one static Camera, which the caller must assign before use; it stays null until then.
 */
using UnityEngine;

public class GuiBase
{
    public static Camera GuiCamera;
}
