/*
 * Holds the role's HP; HealHP adds points but never past MaxHP.
 */
using UnityEngine;

public class RoleRunLogic : MonoBehaviour {
	public static RoleRunLogic m_pIns = null;
	public float HP, MaxHP;
	void Awake(){
		m_pIns = this;
	}

	public void HealHP(int hp){
		HP = Math.Min(HP+hp, MaxHP);
	}
}
