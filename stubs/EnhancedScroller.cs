// Plain stand-in for the EnhancedScroller asset: only what the project calls; a jump lands at once.
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
	public class EnhancedScroller : MonoBehaviour
	{
		public enum TweenType { immediate, linear }

		public int centerNumber;
		public int NumberOfCells;
		public int jumpedTo;

		public void JumpToDataIndex(int dataIndex, float scrollerOffset, float cellOffset, bool useSpacing, TweenType tweenType, float tweenTime, System.Action jumpComplete)
		{
			jumpedTo = dataIndex;
			jumpComplete();
		}
	}

	public class EnhancedScrollerCellView : MonoBehaviour
	{
		public int dataIndex;
		public EnhancedScroller parentEnhancedScroller;

		public virtual void RefreshCellView() { }
	}
}
