// The start: does the engine's part and prints what happens.
using System;
using EnhancedUI.EnhancedScroller;
using GameDataEditor;
using UnityEngine;
using UnityEngine.UI;

// Builds a rule with 100 s, three hidden stars and the star controller; each Frame(1) takes one
// second off, so the loop runs 100 frames until time reaches 0.
var timer = Scene.Timer(100);
string shown = "";
while (timer.carParkGameRule.time > 0)
{
	MonoBehaviour.Frame(1);
	// Star text plus the names of shown stars; a line prints only when this changes.
	string now = timer.StarText.text + ", shown:";
	foreach (var star in Scene.stars)
		if (star.activeSelf)
			now += " " + star.name;
	// The interpolation also stores the line in shown for the next compare.
	if (now != shown)
		Console.WriteLine($"{timer.carParkGameRule.time} s left: star text {shown = now}");
}

// Car 1 locked, 2 a gift, 4 without an icon
for (int i = 0; i < 4; i++)
{
	var cell = Scene.Cell(i * 3, i + 1);
	cell.SetData(new GDECarData { number = i + 1, isunlcok = i > 0, buycarneedrealmoney = i == 1 ? "gift" : "" });
	Console.WriteLine($"car {i + 1}: locked {cell.lockObj.activeSelf}, gift {cell.giftImage.activeSelf}, icon {cell.view.overrideSprite?.name}");
	cell.OnClick();
	// The stub scroller calls its completion at once, so this prints the result right after the
	// click.
	Console.WriteLine($"  clicked: jumped to {Scene.scroller.jumpedTo}, garage car {Scene.garage.carNumber}");
}

// Joins the scene's objects as the editor would, for the tests too
public static class Scene
{
	/// <summary>
	/// Created once and shared by every cell and test; AddComponent also puts them in the frame
	/// list.
	/// </summary>
	public static Garage garage = new GameObject("Garage").AddComponent<Garage>();
	public static EnhancedScroller scroller = new GameObject("EnhancedScroller").AddComponent<EnhancedScroller>();
	public static GameObject[] stars = new GameObject[3];

	static Scene()
	{
		scroller.centerNumber = 5;
		scroller.NumberOfCells = 10;
	}

	/// <summary>
	/// Stars get UITween first, so their Awake registers ShowStar1 to 3 by name; each call replaces
	/// those entries.
	/// </summary>
	public static ShowUIStarsContr Timer(float time)
	{
		var rule = new GameObject("CarParkGameRule").AddComponent<CarParkGameRule>();
		rule.time = time;
		for (int i = 0; i < 3; i++)
		{
			stars[i] = new GameObject("ShowStar" + (i + 1));
			stars[i].AddComponent<UITween>();
			stars[i].SetActive(false);
		}
		var timer = new GameObject("ShowUIStarsContr").AddComponent<ShowUIStarsContr>();
		timer.carParkGameRule = rule;
		timer.StarText = new Text();
		return timer;
	}

	public static BuyCarItemView Cell(int dataIndex, int number)
	{
		var cell = new GameObject("BuyCarItemView").AddComponent<BuyCarItemView>();
		cell.view = new Image();
		cell.lockObj = new GameObject("Lock");
		cell.giftImage = new GameObject("Gift");
		cell.garage = garage;
		cell.parentEnhancedScroller = scroller;
		cell.dataIndex = dataIndex;
		cell.number = number;
		return cell;
	}
}
