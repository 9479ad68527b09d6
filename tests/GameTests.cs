/*
 * Turns the apple on, plays one bee attack frame by frame and checks the arrow, the bee picked by
 * Indx, the light and the camera at 11.9, 12.9, 14.5 and 15.5 seconds.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GameTests {
	[Fact]
	public void TheBeeAttackPlaysOut() {
		Load();
		Apple.isActive = true;
		Play(11.9f);
		Assert.False(Arrow.activeSelf);
		Play(1);
		GameObject bee = Bees[Player.GetComponent<AfterBeeAttack>()._attckMgrScript.Indx];
		Assert.True(Arrow.transform.position.Y == -1.4f && Apple.pointLight.range == 3 && Apple.pointLight.gameObject.activeSelf);
		Play(1.6f);
		Assert.False(Arrow.activeSelf || bee.activeSelf || Player.transform.position == Vector3.Zero);
		Play(1);
		Assert.True(bee.activeSelf && bee.transform.position.Z == 10 && Player.transform.position == Vector3.Zero);
	}
}
