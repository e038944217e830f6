/*
 * Stores the current hero type and heal buff flag, reachable through m_pIns after Awake.
 */
using UnityEngine;

public class GameRunningData : MonoBehaviour {
	public static GameRunningData m_pIns = null;
	public string CurHeroType;
	public bool HealHPBuff;
	void Awake(){
		m_pIns = this;
	}

	public bool HasHealHPBuff(){
		return HealHPBuff;
	}
}
