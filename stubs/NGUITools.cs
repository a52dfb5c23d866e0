// Stand-in for NGUI's NGUITools: only what this project calls.
using UnityEngine;

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state) => go.SetActive(state);

    public static void SetActiveChildren(GameObject go, bool state) => go.children.ForEach(child => child.SetActive(state));
}
