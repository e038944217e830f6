/*
 * Exposes its revive Animation through m_pIns and plays the ReviveAnim clip on request.
 */
using UnityEngine;

public class MainPanelLogic : MonoBehaviour {
	public static MainPanelLogic m_pIns = null;
	public Animation ReviveAnim;
	void Awake(){
		m_pIns = this;
	}

	public void PlayReviveAnim(){
		ReviveAnim.Play("ReviveAnim");
	}
}
