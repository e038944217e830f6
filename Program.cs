/*
 * Loads a scene of game behaviours, then runs numbered checks and prints each result: camera set
 * and reset, a shop pop-up frame, the opening animations, the material pulse, and the suit revive
 * and heal skills. All checks share one static scene and clock, so frames run by earlier checks
 * carry into later ones.
 */
using static UnityEngine.MonoBehaviour;

var (anim, pulse) = Scene.Load();
var cams = CameraController.m_pIns;
var main = cams.MainCamera;
string View() => $"{main.orthographic} {main.nearClipPlane}..{main.farClipPlane} depth {main.depth}/{cams.UICamera.depth} x {main.transform.localPosition.x}";
// Prints the view after set and again after reset on one line, so each panel shows both states.
void Cameras(string job, Action set, Action reset){
	set();
	Console.Write($"{job}: {View()}, reset ");
	reset();
	Console.WriteLine(View());
}
Cameras("1 main panel", cams.MainPanelRoleSetCamera, cams.MainPanelRoleResetCamera);
Cameras("2 character panel", cams.CharacterPanelRoleSetCamera, cams.CharacterPanelRoleResetCamera);
Console.Write("5 shop pop-up: ");
Run(1);
anim.Invoke_Tiger();
anim.Invoke_Tomatoes();
Console.Write($"3 opening: {anim.TigerAnim.clip} {anim.TomatoesAnim.clip}, 1.2s on ");
// 60 frames × 0.02 s = 1.2 s, longer than both opening clips (1 s and 0.5 s) set in Scene.Load.
Run(60);
Console.WriteLine($"{anim.TigerAnim.clip} {anim.TomatoesAnim.clip}");
Console.WriteLine($"4 pulse: grey {pulse.m_Material.color.r}");
var suit = SuitSkillLogic.m_pIns;
suit.Reset();
Console.WriteLine($"6 revive: {suit.UseSuitReviveSkill()} HP {RoleRunLogic.m_pIns.HP:0.#}, again {suit.UseSuitReviveSkill()}");
suit.Reset();
// The lengths sit either side of 40 m steps; the tests expect a heal at 40 but none at 39 or 79.
foreach(var length in new[] { 39, 40, 79, 80 })
	suit.UseSuitHealHPSkill(length);
Console.WriteLine($"7 heal at 39, 40, 79, 80 m: HP {RoleRunLogic.m_pIns.HP:0.#}");

public static class Scene {
	public static (IniAnimLogic, MaterialColorTools) Load(){
		DestroyAll();
		Add(new CameraController { MainCamera = new(), UICamera = new() });
		Add(new SoundController { Source = new(), Clips = [new("Tiger"), new("Suger")] });
		Add(new PayManager()).ShopItemMap[PayType.Item9] = "Item9 pack";
		Add(new IAPPopLogic());
		Add(new RoleRunLogic { MaxHP = 10 });
		Add(new GameUIController());
		Add(new MainPanelLogic { ReviveAnim = new() });
		Add(new GameRunningData { CurHeroType = "Tiger", HealHPBuff = true });
		Add(new SuitSkillLogic());
		return (Add(new IniAnimLogic { TigerAnim = new() { ["InitTigerAnim"] = new(1) }, TomatoesAnim = new() { ["InitTomatoesAnim"] = new(.5f) } }),
			Add(new MaterialColorTools { m_Material = new() }));
	}
}
