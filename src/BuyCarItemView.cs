/*
 * Scroller cell that shows a car's icon, a lock overlay and a gift marker from its GDECarData; a
 * click tweens the parent scroller, then passes the cell's number to the garage.
 */
using UnityEngine;
using UnityEngine.UI;
using GameDataEditor;
using EnhancedUI.EnhancedScroller;

public class BuyCarItemView : EnhancedScrollerCellView {
	
	
	GDECarData _data;
	// 图片显示
	public Image view;

	// 是否显示锁住
	public GameObject lockObj;
	
	public GameObject giftImage;

	// 车库类
	public Garage garage;

	public int number;

	int _number;
	
	public void SetData (GDECarData data){
		
		_data = data;
		  
		RefreshCellView();
	 
	}

	public override void RefreshCellView()
	{
		// 设置状态
		SetLock(!_data.isunlcok);
		
		// 从资源中加载图片
		 view.overrideSprite = Resources.Load<Sprite>("Icon/CarIcons/" + _data.number);
		// 设置原始大小
		 view.SetNativeSize();
		
		// 判断是否是礼物
		if(_data.buycarneedrealmoney == "gift")
		{
			giftImage.SetActive(true);
		}
		else
		{
			giftImage.SetActive(false);
		}
	}
	
	// 是否锁定
	public void SetLock(bool isLock=true){
		lockObj.SetActive(isLock);
	}
	
	public void OnClick(){

		// Offset from the scroller's center number; a negative result wraps by adding the cell
		// count, e.g. index 1, center 4, 10 cells gives -3, then 7.
		int move = dataIndex - parentEnhancedScroller.centerNumber; 

		if (move < 0) {
			move = dataIndex - parentEnhancedScroller.centerNumber + parentEnhancedScroller.NumberOfCells;
		}

		// Saved so JumpOver passes the number held at click time.
		_number = number;

		parentEnhancedScroller.JumpToDataIndex (move, 0, 0, true,EnhancedScroller.TweenType.linear, 0.2f, JumpOver);


	}

	public void JumpOver(){
		garage.BuyCarDragEnd(_number);
	}
}
