using UnityEngine;

public class SuitSkillLogic : MonoBehaviour {
	public static SuitSkillLogic m_pIns = null;
	int lastHeal;
	int reviveCounts = 1;
	int healDistance = 1;
	void Awake(){
		m_pIns = this;
	}

	public bool UseSuitReviveSkill(){
		// Reset sets one revive per run; this call consumes it and returns false once spent.
		if(reviveCounts>0){
			MainPanelLogic.m_pIns.PlayReviveAnim();
			CameraController.m_pIns.CharacterPanelRoleResetCamera();
			// ConfigValue is a percentage, so 40 restores 0.4 of health.
			GameUIController.m_pIns.Revive(Singleton<ChangeSuitManager>.Instance.ConfigInfo.SuitConfigInfoMap[GameRunningData.m_pIns.CurHeroType+"_"+2].ConfigValue*0.01f);
			reviveCounts--;
			return true;
		}
		return false;
	}

	public void UseSuitHealHPSkill(int _length){
		// Heals one point each time the distance crosses a new multiple of healDistance. Example: healDistance 50,
		// length 149 gives h 2; it heals only if lastHeal was below 2.
		int h = _length/healDistance;
		if(lastHeal<h){
			lastHeal = h;
			RoleRunLogic.m_pIns.HealHP(1);
		}
	}

	public void Reset(){
		reviveCounts = 1;
		lastHeal = 0;
		if(GameRunningData.m_pIns.HasHealHPBuff()){
			healDistance = Singleton<ChangeSuitManager>.Instance.ConfigInfo.SuitConfigInfoMap[GameRunningData.m_pIns.CurHeroType+"_"+2].ConfigValue;
		}
	}
}
