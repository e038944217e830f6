/*
 * xUnit tests that each reload the shared static scene and check one job: cameras, opening
 * animation timing, the material pulse, the shop pop-up log, the one-time revive and the distance
 * heals.
 */
using Xunit;
using static UnityEngine.MonoBehaviour;

public class JobTests {
	[Fact]
	public void Cameras(){
		Scene.Load();
		var c = CameraController.m_pIns;
		var main = c.MainCamera;
		(float, float, float, float) View() => (main.nearClipPlane, main.farClipPlane, main.depth, c.UICamera.depth);
		c.MainPanelRoleSetCamera();
		// After set, the main camera clips from 0.3 to 60 and sits below the UI camera (depth 0 vs
		// 1); reset reverses the depths.
		Assert.Equal((0.3f, 60f, 0f, 1f), View());
		c.MainPanelRoleResetCamera();
		Assert.Equal((-3f, 4.8f, 1f, 0f), View());
		c.CharacterPanelRoleSetCamera();
		Assert.Equal((true, -14.7f), (main.orthographic, main.transform.localPosition.x));
		c.CharacterPanelRoleResetCamera();
		Assert.Equal(0, main.transform.localPosition.x);
	}

	[Fact]
	public void OpeningIdleStartsAfterClipLength(){
		var (anim, _) = Scene.Load();
		anim.Invoke_Tiger();
		Assert.Equal("Tiger", SoundController.m_pIns.Source.clip.name);
		anim.Invoke_Tomatoes();
		Assert.Equal(("InitTomatoesAnim", "Suger"), (anim.TomatoesAnim.clip, SoundController.m_pIns.Source.clip.name));
		// 45 frames × 0.02 s = 0.9 s: past the 0.5 s tomatoes clip, so its idle clip has started,
		// but short of the 1 s tiger clip.
		Run(45);
		Assert.Equal(("InitTigerAnim", "InitTomatoesAnim1"), (anim.TigerAnim.clip, anim.TomatoesAnim.clip));
		// Ten more frames reach 1.1 s, past the tiger clip.
		Run(10);
		Assert.Equal("InitTigerAnim1", anim.TigerAnim.clip);
	}

	[Fact]
	public void PulseFollowsCosineHeldAtDestColor(){
		var (_, pulse) = Scene.Load();
		Run(10);
		Assert.Equal(MathF.Cos(0.4f)/2+0.5f, pulse.m_Material.color.r, 3);
		// After 79 frames in all, the color is held at the destination grey 0.5.
		Run(69);
		Assert.Equal(0.5f, pulse.m_Material.color.r);
	}

	[Fact]
	public void ShopPopUpLogsItem9Once(){
		var log = new StringWriter();
		Console.SetOut(log);
		Scene.Load();
		Run(2);
		Assert.Equal("dsdsds:Item9 pack\n", log.ToString());
	}

	[Fact]
	public void ReviveOncePerRun(){
		Scene.Load();
		var suit = SuitSkillLogic.m_pIns;
		suit.Reset();
		Assert.True(suit.UseSuitReviveSkill());
		Assert.Equal(4, RoleRunLogic.m_pIns.HP, 3);
		Assert.Equal("ReviveAnim", MainPanelLogic.m_pIns.ReviveAnim.clip);
		// HP is lowered first, so the refused second call shows as HP staying at 1.
		RoleRunLogic.m_pIns.HP = 1;
		Assert.False(suit.UseSuitReviveSkill());
		Assert.Equal(1, RoleRunLogic.m_pIns.HP);
	}

	[Fact]
	public void HealOncePerHealDistance(){
		Scene.Load();
		var suit = SuitSkillLogic.m_pIns;
		suit.Reset();
		float Heal(int length){
			suit.UseSuitHealHPSkill(length);
			return RoleRunLogic.m_pIns.HP;
		}
		Assert.Equal((0f, 1f, 1f), (Heal(39), Heal(40), Heal(79)));
	}
}
