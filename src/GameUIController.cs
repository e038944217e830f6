/*
 * Revive sets HP to the given share of MaxHP, e.g. 0.4 × 10 = 4.
 */
using UnityEngine;

public class GameUIController : MonoBehaviour {
	public static GameUIController m_pIns = null;
	void Awake(){
		m_pIns = this;
	}

	public void Revive(float share){
		RoleRunLogic.m_pIns.HP = share*RoleRunLogic.m_pIns.MaxHP;
	}
}
