/*
 * Plays a one-off intro clip and sound on the tiger or tomatoes animation, then schedules a second
 * clip to start once the first clip's length has elapsed.
 */
using UnityEngine;

public class IniAnimLogic : MonoBehaviour
{
    public Animation TigerAnim;
    public Animation TomatoesAnim;

    public void Invoke_Tiger()
    {
        TigerAnim.Play("InitTigerAnim");
        SoundController.m_pIns.PlaySoundByName("Tiger");
        // The delay is the intro clip's length, and the string must match the method name exactly
        // for Invoke to find it.
        Invoke("tigerPlayIdle", TigerAnim["InitTigerAnim"].length);
    }

    void tigerPlayIdle() {
        TigerAnim.Play("InitTigerAnim1");
    }

    public void Invoke_Tomatoes() {
        TomatoesAnim.Play("InitTomatoesAnim");
        SoundController.m_pIns.PlaySoundByName("Suger");
        Invoke("tomatoesPlayIdle", TomatoesAnim["InitTomatoesAnim"].length);
    }

    void tomatoesPlayIdle() {
        TomatoesAnim.Play("InitTomatoesAnim1");
    }
}
