using UnityEngine;

/// <summary>
/// Very simple script that will make one object follow the position of another one.
/// This is usually useful if you want world-based objects to tie in with screen-based objects (like a health bar above an enemy's head).
/// </summary>

[ExecuteInEditMode]
public class FollowWorldTarget : MonoBehaviour
{
    [Required] public	Transform	target;
    private	bool	hidden = false;

    // Update each frame
	void LateUpdate ()
    {
        if (target != null)
        {
            if (target.gameObject.activeInHierarchy)
            {
                if (hidden)
                {
                    NGUITools.SetActiveChildren(gameObject, true); 
                    hidden = false;
                }

                // Project the target to screen space with the main camera, then back through the
                // GUI camera, so the element sits over the target on screen.
                transform.position = GuiBase.GuiCamera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(target.position));
            }
            else
            {
                // Hide only in play mode. In edit mode the object stays active and an error is
                // logged.
                if (Application.isPlaying)
                {
                    // The hidden flag makes SetActiveChildren run only when the visibility actually
                    // changes.
                    if (!hidden)
                    {                        
                        hidden = true;
                        NGUITools.SetActiveChildren(gameObject, false);
                    }
                }
                else
                {
                    Debug.LogError("Follow world target wants to disable himself in edit mode!", gameObject);
                }
            }
        }
    }

    public void Close()
    {
        NGUITools.SetActive(gameObject, false);
    }
}
