using System;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
    public partial class Histogram : ChartView
    {
        /// <summary>
        /// Bins the stored readings of a temperature channel into the fifty bins of getValue.
        /// The readings are temperatures already, so they are binned unscaled; the queue is
        /// rotated once and keeps its order. As in getValue, a chanNum outside 0 to 7 counts
        /// nothing and leaves the chart as it was.
        /// </summary>
        public void getTempDisplay()
        {
            if (chanNum < 0 || chanNum > 7)
                return;
            numPoints = savedRawDat[chanNum].Count;
            for (int i = 0; i < numPoints; i++)
            {
                Double tempValue = (double)savedRawDat[chanNum].Dequeue();
                savedRawDat[chanNum].Enqueue(tempValue);
                // The same ordered tests as getValue: bin 0 takes MIN itself, bin k the readings
                // above MIN + k * binSize up to MIN + (k + 1) * binSize.
                for (int k = 0; k < 50; k++)
                {
                    if ((k == 0 ? tempValue >= MIN[chanNum] : tempValue > (MIN[chanNum] + (binSize * k))) && tempValue <= (MIN[chanNum] + (binSize * (k + 1))))
                    {
                        amountHolder[k]++;
                        break;
                    }
                }
            }
            ResetChartObjectList();
            InitializeChart();
            chartVu.UpdateDraw();
        }
    }
}
