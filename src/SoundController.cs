/*
 * Plays a clip picked by name from Clips through Source; m_pIns exposes the controller after
 * Awake.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
	public static SoundController m_pIns = null;
	public AudioSource Source;
	public AudioClip[] Clips;
	void Awake(){
		m_pIns = this;
	}

	public void PlaySoundByName(string name){
		Source.PlayOneShot(Array.Find(Clips, c => c.name == name));
	}
}
