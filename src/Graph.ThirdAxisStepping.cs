using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
	public partial class Graph : ChartView
	{
		// Up and Down step the third Y axis (lineNum) through channels 2 to 7 and math channels
		// 0 to 7 (lineNum 8 to 15), wrapping at either end and passing over lines whose box is
		// unchecked (lineIsUsed 2 to 7 and 24 to 31). Channels 0 and 1 have their own axes.
		public void channelUp()
		{
			stepThirdAxis(1);
		}

		public void channelDown()
		{
			// Thirteen steps forward in the ring of fourteen is one step back.
			stepThirdAxis(13);
		}

		private void stepThirdAxis(int step)
		{
			int next = lineNum < 2 ? 2 : lineNum;
			for (int i = 0; i < 14; i++)
			{
				next = (next - 2 + step) % 14 + 2;
				if (lineIsUsed[next < 8 ? next : next + 16])
					break;
			}
			lineNum = next;
			chartVu.ResetChartObjectList();
			redue();
			chartVu.UpdateDraw();
		}
	}
}
