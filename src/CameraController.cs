/*
 * Switches a main and a UI camera between panel layouts by swapping their depth order and, for the
 * character panel, its projection and position.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public Camera MainCamera;
    public Camera UICamera;

    /// <summary>
    /// Holds whichever instance ran Awake last; null until then.
    /// </summary>
    public static CameraController m_pIns = null;

    void Awake()
    {
        m_pIns = this;
    }

    public void MainPanelRoleSetCamera()
    {
        MainCamera.SetViewArea(0.3f, 60f);
        // Cameras with higher depth draw later, so the UI renders on top.
        MainCamera.depth = 0;
        UICamera.depth = 1;
    }

    public void MainPanelRoleResetCamera()
    {
        MainCamera.SetViewArea(-4f + 1f, 4f + .8f);
        MainCamera.depth = 1;
        UICamera.depth = 0;
    }

    public void CharacterPanelRoleSetCamera()
    {
        MainCamera.orthographic = true;
        MainCamera.SetViewArea(-4f + 1f, 4f + .8f);
        UICamera.depth = 0;

        MainCamera.transform.localPosition = new Vector3(-14.7f, 0.072f, -.53f);
    }

    public void CharacterPanelRoleResetCamera()
    {
        MainCamera.transform.localPosition = new Vector3(0f, 0.072f, -.53f);
    }
}
