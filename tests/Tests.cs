/*
 * Checks the star timer, car cell and layer masks, driving objects with Frame. Main's data,
 * Scene's statics, the tween registry and the behaviour list persist across tests, so earlier
 * timers keep updating.
 */
using GameDataEditor;
using UnityEngine;
using Xunit;

// One class: the stand-in's behaviours are shared
public class Tests
{
	/// <summary>
	/// Frame(0) runs Start on the new objects without taking any time off.
	/// </summary>
	ShowUIStarsContr Timer(int level)
	{
		Main.Sington().GetUserData().nowlevel = level;
		var timer = Scene.Timer(200);
		MonoBehaviour.Frame(0);
		return timer;
	}

	[Fact]
	public void StarTimerPlaysEachStarAsTimeFallsPastIt()
	{
		var timer = Timer(0);
		Assert.Equal("01:30", timer.StarText.text);
		Assert.False(Scene.stars[2].activeSelf);
		timer.carParkGameRule.time = 91;
		// 91 - 1.5 = 89.5 falls below level 0's 90, so the third star shows and the text moves to
		// 60 s.
		MonoBehaviour.Frame(1.5f);
		Assert.True(Scene.stars[2].activeSelf);
		Assert.Equal("01:00", timer.StarText.text);
		// Already at or below: that star and the next play in one frame
		timer.carParkGameRule.time = 30;
		MonoBehaviour.Frame(0);
		Assert.True(Scene.stars[1].activeSelf && Scene.stars[0].activeSelf);
	}

	[Fact]
	public void FreshStarRestartsTheTimerForTheCurrentLevel()
	{
		var timer = Timer(0);
		Main.Sington().GetUserData().nowlevel = 1;
		timer.FreshStar();
		// Level 1 was set after the timer was built; 125 s shows as 02:05.
		Assert.Equal("02:05", timer.StarText.text);
		timer.carParkGameRule.time = 0;
		MonoBehaviour.Frame(0);
	}

	[Fact]
	public void SetDataShowsLockGiftMarkAndIcon()
	{
		var cell = Scene.Cell(0, 1);
		cell.SetData(new GDECarData { number = 1, buycarneedrealmoney = "gift" });
		Assert.True(cell.lockObj.activeSelf && cell.giftImage.activeSelf);
		Assert.Equal("Icon/CarIcons/1", cell.view.overrideSprite.name);
		cell.SetData(new GDECarData { number = 2, isunlcok = true, buycarneedrealmoney = "100" });
		Assert.False(cell.lockObj.activeSelf || cell.giftImage.activeSelf);
	}

	[Fact]
	public void OnClickJumpsToTheCentreThenHandsTheNumberToTheGarage()
	{
		var cell = Scene.Cell(2, 3);
		cell.OnClick();
		// Targets fit dataIndex plus centerNumber 5 wrapped at 10 cells: 2 gives 7, 8 gives 13, so
		// 3.
		Assert.Equal(7, Scene.scroller.jumpedTo);
		Assert.Equal(3, Scene.garage.carNumber);
		cell.dataIndex = 8;
		cell.OnClick();
		Assert.Equal(3, Scene.scroller.jumpedTo);
	}

	[Fact]
	public void LayerMasksSelectTheirLayers()
	{
		Assert.Equal(1 << 8, SRLayerMask.Vehicle);
		Assert.Equal(1 << 26, SRLayerMask.CheckPoint);
	}
}
