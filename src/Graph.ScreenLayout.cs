#define NOCHANNELS
#define NOPOINTS
#define NOSELPOINTS
#define NODYNAMIC
#define STATICLAYOUT
#define ANTIALIAS

using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using com.quinncurtis.chart2dnet;
using System.Runtime.CompilerServices;

namespace CaldeBex
{
	/// <summary>
	/// Summary description for Graph.
	/// </summary>
	///
	public partial class Graph: com.quinncurtis.chart2dnet.ChartView 
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void checkResolution()
        {
            rect.Width = Screen.GetWorkingArea(rect).Width;
            rect.Height = Screen.GetWorkingArea(rect).Height;
            if ((rect.Width == 1024) && (rect.Height <= 768))
            {
                Size = new Size(1064, 568);
                coorX1 = 0.18;
                coorY1 = 0.06;
                coorX2 = 0.71;
                coorY2 = 0.80;
                coorA0 = 0.06;
                coorA1 = 0.12;
                footerY = 1.1;
                timeStampX[0] = 0.005; timeStampX[1] = 0.3; timeStampX[2] = 0.6;
                timeStampY = 0.93;
#if NOCHANNELS
                for (int i = 0; i < 54; i++)
                    channelNameSizeVal[i] = new Size(80, 16);
                for (int i = 0; i < 54; i++)
                    channelSizeVal[i] = new Size(60, 16);
#endif
                channelNameSizeVal[8 ] = new Size(141, 16);
                channelNameSizeVal[9 ] = new Size(141, 16);
                channelNameSizeVal[18] = new Size(141, 16);
                channelNameSizeVal[27] = new Size(141, 16);
                channelNameSizeVal[36] = new Size(141, 16);
                channelNameSizeVal[45] = new Size(141, 16);

                // Here is where you decide where the points will be located 
#if NOCHANNELS
                channelNameLocVal[0 ] = new Point(2  , 18 );
                channelNameLocVal[1 ] = new Point(2  , 35 );
                channelNameLocVal[2 ] = new Point(2  , 52 );
                channelNameLocVal[3 ] = new Point(2  , 69 );
                channelNameLocVal[4 ] = new Point(2  , 86 );
                channelNameLocVal[5 ] = new Point(2  , 103);
                channelNameLocVal[6 ] = new Point(2  , 120);
                channelNameLocVal[7 ] = new Point(2  , 137);
                channelNameLocVal[28] = new Point(144, 18 );
                channelNameLocVal[29] = new Point(144, 35 );
                channelNameLocVal[30] = new Point(144, 52 );
                channelNameLocVal[31] = new Point(144, 69 );
                channelNameLocVal[32] = new Point(144, 86 );
                channelNameLocVal[33] = new Point(144, 103);
                channelNameLocVal[34] = new Point(144, 120);
                channelNameLocVal[35] = new Point(144, 137);

                channelNameLocVal[10] = new Point(2  , 171);
                channelNameLocVal[11] = new Point(2  , 188);
                channelNameLocVal[12] = new Point(2  , 205);
                channelNameLocVal[13] = new Point(2  , 222);
                channelNameLocVal[14] = new Point(2  , 239);
                channelNameLocVal[15] = new Point(2  , 256);
                channelNameLocVal[16] = new Point(2  , 273);
                channelNameLocVal[17] = new Point(2  , 290);
                channelNameLocVal[37] = new Point(144, 171);
                channelNameLocVal[38] = new Point(144, 188);
                channelNameLocVal[39] = new Point(144, 205);
                channelNameLocVal[40] = new Point(144, 222);
                channelNameLocVal[41] = new Point(144, 239);
                channelNameLocVal[42] = new Point(144, 256);
                channelNameLocVal[43] = new Point(144, 273);
                channelNameLocVal[44] = new Point(144, 290);

                channelNameLocVal[19] = new Point(2  , 324);
                channelNameLocVal[20] = new Point(2  , 341);
                channelNameLocVal[21] = new Point(2  , 358);
                channelNameLocVal[22] = new Point(2  , 375);
                channelNameLocVal[23] = new Point(2  , 392);
                channelNameLocVal[24] = new Point(2  , 409);
                channelNameLocVal[25] = new Point(2  , 426);
                channelNameLocVal[26] = new Point(2  , 443);
                channelNameLocVal[46] = new Point(144, 324);
                channelNameLocVal[47] = new Point(144, 341);
                channelNameLocVal[48] = new Point(144, 358);
                channelNameLocVal[49] = new Point(144, 375);
                channelNameLocVal[50] = new Point(144, 392);
                channelNameLocVal[51] = new Point(144, 409);
                channelNameLocVal[52] = new Point(144, 426);
                channelNameLocVal[53] = new Point(144, 443);

                channelNameLocVal[ 8] = new Point(2  , 1  );
                channelNameLocVal[ 9] = new Point(2  , 154);
                channelNameLocVal[18] = new Point(2  , 307);
                channelNameLocVal[27] = new Point(144, 1  );
                channelNameLocVal[36] = new Point(144, 154);
                channelNameLocVal[45] = new Point(144, 307);

                channelLocVal[0 ] = new Point(83 , 18 );
                channelLocVal[1 ] = new Point(83 , 35 );
                channelLocVal[2 ] = new Point(83 , 52 );
                channelLocVal[3 ] = new Point(83 , 69 );
                channelLocVal[4 ] = new Point(83 , 86 );
                channelLocVal[5 ] = new Point(83 , 103);
                channelLocVal[6 ] = new Point(83 , 120);
                channelLocVal[7 ] = new Point(83 , 137);
                channelLocVal[24] = new Point(225, 18 );
                channelLocVal[25] = new Point(225, 35 );
                channelLocVal[26] = new Point(225, 52 );
                channelLocVal[27] = new Point(225, 69 );
                channelLocVal[28] = new Point(225, 86 );
                channelLocVal[29] = new Point(225, 103);
                channelLocVal[30] = new Point(225, 120);
                channelLocVal[31] = new Point(225, 137);

                channelLocVal[8 ] = new Point(83 , 171);
                channelLocVal[9 ] = new Point(83 , 188);
                channelLocVal[10] = new Point(83 , 205);
                channelLocVal[11] = new Point(83 , 222);
                channelLocVal[12] = new Point(83 , 239);
                channelLocVal[13] = new Point(83 , 256);
                channelLocVal[14] = new Point(83 , 273);
                channelLocVal[15] = new Point(83 , 290);
                channelLocVal[32] = new Point(225, 171);
                channelLocVal[33] = new Point(225, 188);
                channelLocVal[34] = new Point(225, 205);
                channelLocVal[35] = new Point(225, 222);
                channelLocVal[36] = new Point(225, 239);
                channelLocVal[37] = new Point(225, 256);
                channelLocVal[38] = new Point(225, 273);
                channelLocVal[39] = new Point(225, 290);

                channelLocVal[16] = new Point(83 , 324);
                channelLocVal[17] = new Point(83 , 341);
                channelLocVal[18] = new Point(83 , 358);
                channelLocVal[19] = new Point(83 , 375);
                channelLocVal[20] = new Point(83 , 392);
                channelLocVal[21] = new Point(83 , 409);
                channelLocVal[22] = new Point(83 , 426);
                channelLocVal[23] = new Point(83 , 443);
                channelLocVal[40] = new Point(225, 324);
                channelLocVal[41] = new Point(225, 341);
                channelLocVal[42] = new Point(225, 358);
                channelLocVal[43] = new Point(225, 375);
                channelLocVal[44] = new Point(225, 392);
                channelLocVal[45] = new Point(225, 409);
                channelLocVal[46] = new Point(225, 426);
                channelLocVal[47] = new Point(225, 443);
#endif
                panelSizeX = 287;
                panelSizeY[0] = 154; 
                panelSizeY[1] = 307; 
                panelSizeY[2] = 461;
                panelLocationX = 700;
                panelLocationY = 38;
            }
            else if ((rect.Width == 1280) && (rect.Height <= 800))
            {
                Size = new Size(1064, 568);
                coorX1 = 0.15;
                coorY1 = 0.06;
                coorX2 = 0.73;
                coorY2 = 0.85;
                coorA0 = 0.05;
                coorA1 = 0.10;
                footerY = 1.08;
                timeStampX[0] = 0.005; timeStampX[1] = 0.3; timeStampX[2] = 0.6;
                timeStampY = 0.95;
#if NOCHANNELS
                for (int i = 0; i < 54; i++)
                    channelNameSizeVal[i] = new Size(80, 16);
                for (int i = 0; i < 48; i++)
                    channelSizeVal[i] = new Size(60, 16);
#endif
                channelNameSizeVal[8 ] = new Size(141, 16);
                channelNameSizeVal[9 ] = new Size(141, 16);
                channelNameSizeVal[18] = new Size(141, 16);
                channelNameSizeVal[27] = new Size(141, 16);
                channelNameSizeVal[36] = new Size(141, 16);
                channelNameSizeVal[45] = new Size(141, 16);

                // Here is where you decide where the points will be located 
#if NOCHANNELS
                channelNameLocVal[0 ] = new Point(2  , 18 );
                channelNameLocVal[1 ] = new Point(2  , 35 );
                channelNameLocVal[2 ] = new Point(2  , 52 );
                channelNameLocVal[3 ] = new Point(2  , 69 );
                channelNameLocVal[4 ] = new Point(2  , 86 );
                channelNameLocVal[5 ] = new Point(2  , 103);
                channelNameLocVal[6 ] = new Point(2  , 120);
                channelNameLocVal[7 ] = new Point(2  , 137);
                channelNameLocVal[28] = new Point(144, 18 );
                channelNameLocVal[29] = new Point(144, 35 );
                channelNameLocVal[30] = new Point(144, 52 );
                channelNameLocVal[31] = new Point(144, 69 );
                channelNameLocVal[32] = new Point(144, 86 );
                channelNameLocVal[33] = new Point(144, 103);
                channelNameLocVal[34] = new Point(144, 120);
                channelNameLocVal[35] = new Point(144, 137);

                channelNameLocVal[10] = new Point(2  , 171);
                channelNameLocVal[11] = new Point(2  , 188);
                channelNameLocVal[12] = new Point(2  , 205);
                channelNameLocVal[13] = new Point(2  , 222);
                channelNameLocVal[14] = new Point(2  , 239);
                channelNameLocVal[15] = new Point(2  , 256);
                channelNameLocVal[16] = new Point(2  , 273);
                channelNameLocVal[17] = new Point(2  , 290);
                channelNameLocVal[37] = new Point(144, 171);
                channelNameLocVal[38] = new Point(144, 188);
                channelNameLocVal[39] = new Point(144, 205);
                channelNameLocVal[40] = new Point(144, 222);
                channelNameLocVal[41] = new Point(144, 239);
                channelNameLocVal[42] = new Point(144, 256);
                channelNameLocVal[43] = new Point(144, 273);
                channelNameLocVal[44] = new Point(144, 290);

                channelNameLocVal[19] = new Point(2  , 324);
                channelNameLocVal[20] = new Point(2  , 341);
                channelNameLocVal[21] = new Point(2  , 358);
                channelNameLocVal[22] = new Point(2  , 375);
                channelNameLocVal[23] = new Point(2  , 392);
                channelNameLocVal[24] = new Point(2  , 409);
                channelNameLocVal[25] = new Point(2  , 426);
                channelNameLocVal[26] = new Point(2  , 443);
                channelNameLocVal[46] = new Point(144, 324);
                channelNameLocVal[47] = new Point(144, 341);
                channelNameLocVal[48] = new Point(144, 358);
                channelNameLocVal[49] = new Point(144, 375);
                channelNameLocVal[50] = new Point(144, 392);
                channelNameLocVal[51] = new Point(144, 409);
                channelNameLocVal[52] = new Point(144, 426);
                channelNameLocVal[53] = new Point(144, 443);

                channelNameLocVal[ 8] = new Point(2  , 1  );
                channelNameLocVal[ 9] = new Point(2  , 154);
                channelNameLocVal[18] = new Point(2  , 307);
                channelNameLocVal[27] = new Point(144, 1  );
                channelNameLocVal[36] = new Point(144, 154);
                channelNameLocVal[45] = new Point(144, 307);

                channelLocVal[0 ] = new Point(83 , 18 );
                channelLocVal[1 ] = new Point(83 , 35 );
                channelLocVal[2 ] = new Point(83 , 52 );
                channelLocVal[3 ] = new Point(83 , 69 );
                channelLocVal[4 ] = new Point(83 , 86 );
                channelLocVal[5 ] = new Point(83 , 103);
                channelLocVal[6 ] = new Point(83 , 120);
                channelLocVal[7 ] = new Point(83 , 137);
                channelLocVal[24] = new Point(225, 18 );
                channelLocVal[25] = new Point(225, 35 );
                channelLocVal[26] = new Point(225, 52 );
                channelLocVal[27] = new Point(225, 69 );
                channelLocVal[28] = new Point(225, 86 );
                channelLocVal[29] = new Point(225, 103);
                channelLocVal[30] = new Point(225, 120);
                channelLocVal[31] = new Point(225, 137);

                channelLocVal[8 ] = new Point(83 , 171);
                channelLocVal[9 ] = new Point(83 , 188);
                channelLocVal[10] = new Point(83 , 205);
                channelLocVal[11] = new Point(83 , 222);
                channelLocVal[12] = new Point(83 , 239);
                channelLocVal[13] = new Point(83 , 256);
                channelLocVal[14] = new Point(83 , 273);
                channelLocVal[15] = new Point(83 , 290);
                channelLocVal[32] = new Point(225, 171);
                channelLocVal[33] = new Point(225, 188);
                channelLocVal[34] = new Point(225, 205);
                channelLocVal[35] = new Point(225, 222);
                channelLocVal[36] = new Point(225, 239);
                channelLocVal[37] = new Point(225, 256);
                channelLocVal[38] = new Point(225, 273);
                channelLocVal[39] = new Point(225, 290);

                channelLocVal[16] = new Point(83 , 324);
                channelLocVal[17] = new Point(83 , 341);
                channelLocVal[18] = new Point(83 , 358);
                channelLocVal[19] = new Point(83 , 375);
                channelLocVal[20] = new Point(83 , 392);
                channelLocVal[21] = new Point(83 , 409);
                channelLocVal[22] = new Point(83 , 426);
                channelLocVal[23] = new Point(83 , 443);
                channelLocVal[40] = new Point(225, 324);
                channelLocVal[41] = new Point(225, 341);
                channelLocVal[42] = new Point(225, 358);
                channelLocVal[43] = new Point(225, 375);
                channelLocVal[44] = new Point(225, 392);
                channelLocVal[45] = new Point(225, 409);
                channelLocVal[46] = new Point(225, 426);
                channelLocVal[47] = new Point(225, 443);
#endif
                panelSizeX = 287;
                panelSizeY[0] = 154; 
                panelSizeY[1] = 307; 
                panelSizeY[2] = 461;
                panelLocationX = 965;
                panelLocationY = 38;
            }
            else if ((rect.Width == 1280) && (rect.Height <= 1024))
            {
                Size = new Size(1064, 568);
                coorX1 = 0.15;
                coorY1 = 0.06;
                coorX2 = 0.74;
                coorY2 = 0.85;
                coorA0 = 0.05;
                coorA1 = 0.10;
                footerY = 1.08;
                timeStampX[0] = 0.005; timeStampX[1] = 0.3; timeStampX[2] = 0.6;
                timeStampY =0.95;
#if NOCHANNELS
                for (int i = 0; i < 54; i++)
                    channelNameSizeVal[i] = new Size(80, 16);
                for (int i = 0; i < 48; i++)
                    channelSizeVal[i] = new Size(60, 16);
#endif
                channelNameSizeVal[8 ] = new Size(141, 16);
                channelNameSizeVal[9 ] = new Size(141, 16);
                channelNameSizeVal[18] = new Size(141, 16);
                channelNameSizeVal[27] = new Size(141, 16);
                channelNameSizeVal[36] = new Size(141, 16);
                channelNameSizeVal[45] = new Size(141, 16);

                // Here is where you decide where the points will be located 
#if NOCHANNELS
                channelNameLocVal[0 ] = new Point(2  , 18 );
                channelNameLocVal[1 ] = new Point(2  , 35 );
                channelNameLocVal[2 ] = new Point(2  , 52 );
                channelNameLocVal[3 ] = new Point(2  , 69 );
                channelNameLocVal[4 ] = new Point(2  , 86 );
                channelNameLocVal[5 ] = new Point(2  , 103);
                channelNameLocVal[6 ] = new Point(2  , 120);
                channelNameLocVal[7 ] = new Point(2  , 137);
                channelNameLocVal[28] = new Point(144, 18 );
                channelNameLocVal[29] = new Point(144, 35 );
                channelNameLocVal[30] = new Point(144, 52 );
                channelNameLocVal[31] = new Point(144, 69 );
                channelNameLocVal[32] = new Point(144, 86 );
                channelNameLocVal[33] = new Point(144, 103);
                channelNameLocVal[34] = new Point(144, 120);
                channelNameLocVal[35] = new Point(144, 137);

                channelNameLocVal[10] = new Point(2  , 171);
                channelNameLocVal[11] = new Point(2  , 188);
                channelNameLocVal[12] = new Point(2  , 205);
                channelNameLocVal[13] = new Point(2  , 222);
                channelNameLocVal[14] = new Point(2  , 239);
                channelNameLocVal[15] = new Point(2  , 256);
                channelNameLocVal[16] = new Point(2  , 273);
                channelNameLocVal[17] = new Point(2  , 290);
                channelNameLocVal[37] = new Point(144, 171);
                channelNameLocVal[38] = new Point(144, 188);
                channelNameLocVal[39] = new Point(144, 205);
                channelNameLocVal[40] = new Point(144, 222);
                channelNameLocVal[41] = new Point(144, 239);
                channelNameLocVal[42] = new Point(144, 256);
                channelNameLocVal[43] = new Point(144, 273);
                channelNameLocVal[44] = new Point(144, 290);

                channelNameLocVal[19] = new Point(2  , 324);
                channelNameLocVal[20] = new Point(2  , 341);
                channelNameLocVal[21] = new Point(2  , 358);
                channelNameLocVal[22] = new Point(2  , 375);
                channelNameLocVal[23] = new Point(2  , 392);
                channelNameLocVal[24] = new Point(2  , 409);
                channelNameLocVal[25] = new Point(2  , 426);
                channelNameLocVal[26] = new Point(2  , 443);
                channelNameLocVal[46] = new Point(144, 324);
                channelNameLocVal[47] = new Point(144, 341);
                channelNameLocVal[48] = new Point(144, 358);
                channelNameLocVal[49] = new Point(144, 375);
                channelNameLocVal[50] = new Point(144, 392);
                channelNameLocVal[51] = new Point(144, 409);
                channelNameLocVal[52] = new Point(144, 426);
                channelNameLocVal[53] = new Point(144, 443);

                channelNameLocVal[ 8] = new Point(2  , 1  );
                channelNameLocVal[ 9] = new Point(2  , 154);
                channelNameLocVal[18] = new Point(2  , 307);
                channelNameLocVal[27] = new Point(144, 1  );
                channelNameLocVal[36] = new Point(144, 154);
                channelNameLocVal[45] = new Point(144, 307);

                channelLocVal[0 ] = new Point(83 , 18 );
                channelLocVal[1 ] = new Point(83 , 35 );
                channelLocVal[2 ] = new Point(83 , 52 );
                channelLocVal[3 ] = new Point(83 , 69 );
                channelLocVal[4 ] = new Point(83 , 86 );
                channelLocVal[5 ] = new Point(83 , 103);
                channelLocVal[6 ] = new Point(83 , 120);
                channelLocVal[7 ] = new Point(83 , 137);
                channelLocVal[24] = new Point(225, 18 );
                channelLocVal[25] = new Point(225, 35 );
                channelLocVal[26] = new Point(225, 52 );
                channelLocVal[27] = new Point(225, 69 );
                channelLocVal[28] = new Point(225, 86 );
                channelLocVal[29] = new Point(225, 103);
                channelLocVal[30] = new Point(225, 120);
                channelLocVal[31] = new Point(225, 137);

                channelLocVal[8 ] = new Point(83 , 171);
                channelLocVal[9 ] = new Point(83 , 188);
                channelLocVal[10] = new Point(83 , 205);
                channelLocVal[11] = new Point(83 , 222);
                channelLocVal[12] = new Point(83 , 239);
                channelLocVal[13] = new Point(83 , 256);
                channelLocVal[14] = new Point(83 , 273);
                channelLocVal[15] = new Point(83 , 290);
                channelLocVal[32] = new Point(225, 171);
                channelLocVal[33] = new Point(225, 188);
                channelLocVal[34] = new Point(225, 205);
                channelLocVal[35] = new Point(225, 222);
                channelLocVal[36] = new Point(225, 239);
                channelLocVal[37] = new Point(225, 256);
                channelLocVal[38] = new Point(225, 273);
                channelLocVal[39] = new Point(225, 290);

                channelLocVal[16] = new Point(83 , 324);
                channelLocVal[17] = new Point(83 , 341);
                channelLocVal[18] = new Point(83 , 358);
                channelLocVal[19] = new Point(83 , 375);
                channelLocVal[20] = new Point(83 , 392);
                channelLocVal[21] = new Point(83 , 409);
                channelLocVal[22] = new Point(83 , 426);
                channelLocVal[23] = new Point(83 , 443);
                channelLocVal[40] = new Point(225, 324);
                channelLocVal[41] = new Point(225, 341);
                channelLocVal[42] = new Point(225, 358);
                channelLocVal[43] = new Point(225, 375);
                channelLocVal[44] = new Point(225, 392);
                channelLocVal[45] = new Point(225, 409);
                channelLocVal[46] = new Point(225, 426);
                channelLocVal[47] = new Point(225, 443);
#endif
                panelSizeX = 287;
                panelSizeY[0] = 154; 
                panelSizeY[1] = 307; 
                panelSizeY[2] = 461;
                panelLocationX = 965;
                panelLocationY = 38;
            }
            else if ((rect.Width == 1400) && (rect.Height <= 1050))
            {
                Size = new Size(1064, 568);
                coorX1 = 0.15;
                coorY1 = 0.06;
                coorX2 = 0.73;
                coorY2 = 0.85;
                coorA0 = 0.05;
                coorA1 = 0.10;
                footerY = 1.1;
                timeStampX[0] = 0.005; timeStampX[1] = 0.3; timeStampX[2] = 0.6;
                timeStampY = 0.999;
#if NOCHANNELS
                for (int i = 0; i < 54; i++)
                    channelNameSizeVal[i] = new Size(80, 16);
                for (int i = 0; i < 48; i++)
                    channelSizeVal[i] = new Size(60, 16);
#endif
                channelNameSizeVal[8 ] = new Size(141, 16);
                channelNameSizeVal[9 ] = new Size(141, 16);
                channelNameSizeVal[18] = new Size(141, 16);
                channelNameSizeVal[27] = new Size(141, 16);
                channelNameSizeVal[36] = new Size(141, 16);
                channelNameSizeVal[45] = new Size(141, 16);

                // Here is where you decide where the points will be located 
#if NOCHANNELS
                channelNameLocVal[0 ] = new Point(2  , 18 );
                channelNameLocVal[1 ] = new Point(2  , 35 );
                channelNameLocVal[2 ] = new Point(2  , 52 );
                channelNameLocVal[3 ] = new Point(2  , 69 );
                channelNameLocVal[4 ] = new Point(2  , 86 );
                channelNameLocVal[5 ] = new Point(2  , 103);
                channelNameLocVal[6 ] = new Point(2  , 120);
                channelNameLocVal[7 ] = new Point(2  , 137);
                channelNameLocVal[28] = new Point(144, 18 );
                channelNameLocVal[29] = new Point(144, 35 );
                channelNameLocVal[30] = new Point(144, 52 );
                channelNameLocVal[31] = new Point(144, 69 );
                channelNameLocVal[32] = new Point(144, 86 );
                channelNameLocVal[33] = new Point(144, 103);
                channelNameLocVal[34] = new Point(144, 120);
                channelNameLocVal[35] = new Point(144, 137);

                channelNameLocVal[10] = new Point(2  , 171);
                channelNameLocVal[11] = new Point(2  , 188);
                channelNameLocVal[12] = new Point(2  , 205);
                channelNameLocVal[13] = new Point(2  , 222);
                channelNameLocVal[14] = new Point(2  , 239);
                channelNameLocVal[15] = new Point(2  , 256);
                channelNameLocVal[16] = new Point(2  , 273);
                channelNameLocVal[17] = new Point(2  , 290);
                channelNameLocVal[37] = new Point(144, 171);
                channelNameLocVal[38] = new Point(144, 188);
                channelNameLocVal[39] = new Point(144, 205);
                channelNameLocVal[40] = new Point(144, 222);
                channelNameLocVal[41] = new Point(144, 239);
                channelNameLocVal[42] = new Point(144, 256);
                channelNameLocVal[43] = new Point(144, 273);
                channelNameLocVal[44] = new Point(144, 290);

                channelNameLocVal[19] = new Point(2  , 324);
                channelNameLocVal[20] = new Point(2  , 341);
                channelNameLocVal[21] = new Point(2  , 358);
                channelNameLocVal[22] = new Point(2  , 375);
                channelNameLocVal[23] = new Point(2  , 392);
                channelNameLocVal[24] = new Point(2  , 409);
                channelNameLocVal[25] = new Point(2  , 426);
                channelNameLocVal[26] = new Point(2  , 443);
                channelNameLocVal[46] = new Point(144, 324);
                channelNameLocVal[47] = new Point(144, 341);
                channelNameLocVal[48] = new Point(144, 358);
                channelNameLocVal[49] = new Point(144, 375);
                channelNameLocVal[50] = new Point(144, 392);
                channelNameLocVal[51] = new Point(144, 409);
                channelNameLocVal[52] = new Point(144, 426);
                channelNameLocVal[53] = new Point(144, 443);

                channelNameLocVal[ 8] = new Point(2  , 1  );
                channelNameLocVal[ 9] = new Point(2  , 154);
                channelNameLocVal[18] = new Point(2  , 307);
                channelNameLocVal[27] = new Point(144, 1  );
                channelNameLocVal[36] = new Point(144, 154);
                channelNameLocVal[45] = new Point(144, 307);

                channelLocVal[0 ] = new Point(83 , 18 );
                channelLocVal[1 ] = new Point(83 , 35 );
                channelLocVal[2 ] = new Point(83 , 52 );
                channelLocVal[3 ] = new Point(83 , 69 );
                channelLocVal[4 ] = new Point(83 , 86 );
                channelLocVal[5 ] = new Point(83 , 103);
                channelLocVal[6 ] = new Point(83 , 120);
                channelLocVal[7 ] = new Point(83 , 137);
                channelLocVal[24] = new Point(225, 18 );
                channelLocVal[25] = new Point(225, 35 );
                channelLocVal[26] = new Point(225, 52 );
                channelLocVal[27] = new Point(225, 69 );
                channelLocVal[28] = new Point(225, 86 );
                channelLocVal[29] = new Point(225, 103);
                channelLocVal[30] = new Point(225, 120);
                channelLocVal[31] = new Point(225, 137);

                channelLocVal[8 ] = new Point(83 , 171);
                channelLocVal[9 ] = new Point(83 , 188);
                channelLocVal[10] = new Point(83 , 205);
                channelLocVal[11] = new Point(83 , 222);
                channelLocVal[12] = new Point(83 , 239);
                channelLocVal[13] = new Point(83 , 256);
                channelLocVal[14] = new Point(83 , 273);
                channelLocVal[15] = new Point(83 , 290);
                channelLocVal[32] = new Point(225, 171);
                channelLocVal[33] = new Point(225, 188);
                channelLocVal[34] = new Point(225, 205);
                channelLocVal[35] = new Point(225, 222);
                channelLocVal[36] = new Point(225, 239);
                channelLocVal[37] = new Point(225, 256);
                channelLocVal[38] = new Point(225, 273);
                channelLocVal[39] = new Point(225, 290);

                channelLocVal[16] = new Point(83 , 324);
                channelLocVal[17] = new Point(83 , 341);
                channelLocVal[18] = new Point(83 , 358);
                channelLocVal[19] = new Point(83 , 375);
                channelLocVal[20] = new Point(83 , 392);
                channelLocVal[21] = new Point(83 , 409);
                channelLocVal[22] = new Point(83 , 426);
                channelLocVal[23] = new Point(83 , 443);
                channelLocVal[40] = new Point(225, 324);
                channelLocVal[41] = new Point(225, 341);
                channelLocVal[42] = new Point(225, 358);
                channelLocVal[43] = new Point(225, 375);
                channelLocVal[44] = new Point(225, 392);
                channelLocVal[45] = new Point(225, 409);
                channelLocVal[46] = new Point(225, 426);
                channelLocVal[47] = new Point(225, 443);
#endif
                panelSizeX = 287;
                panelSizeY[0] = 154; 
                panelSizeY[1] = 307; 
                panelSizeY[2] = 461;
                panelLocationX = 1000;
                panelLocationY = 38;
            }
            else // default height and width
            {
                Size = new Size(1064, 568);
                coorX1 = 0.18;
                coorY1 = 0.06;
                coorX2 = 0.71;
                coorY2 = 0.85;
                coorA0 = 0.06;
                coorA1 = 0.12;
                footerY = 1.1;
                timeStampX[0] = 0.005; timeStampX[1] = 0.3; timeStampX[2] = 0.6;
                timeStampY = 0.93;
#if NOCHANNELS
                for (int i = 0; i < 54; i++)
                    channelNameSizeVal[i] = new Size(80, 16);
                for (int i = 0; i < 54; i++)
                    channelSizeVal[i] = new Size(60, 16);
#endif
                channelNameSizeVal[8 ] = new Size(141, 16);
                channelNameSizeVal[9 ] = new Size(141, 16);
                channelNameSizeVal[18] = new Size(141, 16);
                channelNameSizeVal[27] = new Size(141, 16);
                channelNameSizeVal[36] = new Size(141, 16);
                channelNameSizeVal[45] = new Size(141, 16);

                // Here is where you decide where the points will be located 
#if NOCHANNELS
                channelNameLocVal[0 ] = new Point(2  , 18 );
                channelNameLocVal[1 ] = new Point(2  , 35 );
                channelNameLocVal[2 ] = new Point(2  , 52 );
                channelNameLocVal[3 ] = new Point(2  , 69 );
                channelNameLocVal[4 ] = new Point(2  , 86 );
                channelNameLocVal[5 ] = new Point(2  , 103);
                channelNameLocVal[6 ] = new Point(2  , 120);
                channelNameLocVal[7 ] = new Point(2  , 137);
                channelNameLocVal[28] = new Point(144, 18 );
                channelNameLocVal[29] = new Point(144, 35 );
                channelNameLocVal[30] = new Point(144, 52 );
                channelNameLocVal[31] = new Point(144, 69 );
                channelNameLocVal[32] = new Point(144, 86 );
                channelNameLocVal[33] = new Point(144, 103);
                channelNameLocVal[34] = new Point(144, 120);
                channelNameLocVal[35] = new Point(144, 137);

                channelNameLocVal[10] = new Point(2  , 171);
                channelNameLocVal[11] = new Point(2  , 188);
                channelNameLocVal[12] = new Point(2  , 205);
                channelNameLocVal[13] = new Point(2  , 222);
                channelNameLocVal[14] = new Point(2  , 239);
                channelNameLocVal[15] = new Point(2  , 256);
                channelNameLocVal[16] = new Point(2  , 273);
                channelNameLocVal[17] = new Point(2  , 290);
                channelNameLocVal[37] = new Point(144, 171);
                channelNameLocVal[38] = new Point(144, 188);
                channelNameLocVal[39] = new Point(144, 205);
                channelNameLocVal[40] = new Point(144, 222);
                channelNameLocVal[41] = new Point(144, 239);
                channelNameLocVal[42] = new Point(144, 256);
                channelNameLocVal[43] = new Point(144, 273);
                channelNameLocVal[44] = new Point(144, 290);

                channelNameLocVal[19] = new Point(2  , 324);
                channelNameLocVal[20] = new Point(2  , 341);
                channelNameLocVal[21] = new Point(2  , 358);
                channelNameLocVal[22] = new Point(2  , 375);
                channelNameLocVal[23] = new Point(2  , 392);
                channelNameLocVal[24] = new Point(2  , 409);
                channelNameLocVal[25] = new Point(2  , 426);
                channelNameLocVal[26] = new Point(2  , 443);
                channelNameLocVal[46] = new Point(144, 324);
                channelNameLocVal[47] = new Point(144, 341);
                channelNameLocVal[48] = new Point(144, 358);
                channelNameLocVal[49] = new Point(144, 375);
                channelNameLocVal[50] = new Point(144, 392);
                channelNameLocVal[51] = new Point(144, 409);
                channelNameLocVal[52] = new Point(144, 426);
                channelNameLocVal[53] = new Point(144, 443);

                channelNameLocVal[8] = new Point(2, 1);
                channelNameLocVal[9] = new Point(2, 154);
                channelNameLocVal[18] = new Point(2, 307);
                channelNameLocVal[27] = new Point(144, 1);
                channelNameLocVal[36] = new Point(144, 154);
                channelNameLocVal[45] = new Point(144, 307);

                channelLocVal[0 ] = new Point(83 , 18 );
                channelLocVal[1 ] = new Point(83 , 35 );
                channelLocVal[2 ] = new Point(83 , 52 );
                channelLocVal[3 ] = new Point(83 , 69 );
                channelLocVal[4 ] = new Point(83 , 86 );
                channelLocVal[5 ] = new Point(83 , 103);
                channelLocVal[6 ] = new Point(83 , 120);
                channelLocVal[7 ] = new Point(83 , 137);
                channelLocVal[24] = new Point(225, 18 );
                channelLocVal[25] = new Point(225, 35 );
                channelLocVal[26] = new Point(225, 52 );
                channelLocVal[27] = new Point(225, 69 );
                channelLocVal[28] = new Point(225, 86 );
                channelLocVal[29] = new Point(225, 103);
                channelLocVal[30] = new Point(225, 120);
                channelLocVal[31] = new Point(225, 137);

                channelLocVal[8 ] = new Point(83 , 171);
                channelLocVal[9 ] = new Point(83 , 188);
                channelLocVal[10] = new Point(83 , 205);
                channelLocVal[11] = new Point(83 , 222);
                channelLocVal[12] = new Point(83 , 239);
                channelLocVal[13] = new Point(83 , 256);
                channelLocVal[14] = new Point(83 , 273);
                channelLocVal[15] = new Point(83 , 290);
                channelLocVal[32] = new Point(225, 171);
                channelLocVal[33] = new Point(225, 188);
                channelLocVal[34] = new Point(225, 205);
                channelLocVal[35] = new Point(225, 222);
                channelLocVal[36] = new Point(225, 239);
                channelLocVal[37] = new Point(225, 256);
                channelLocVal[38] = new Point(225, 273);
                channelLocVal[39] = new Point(225, 290);

                channelLocVal[16] = new Point(83 , 324);
                channelLocVal[17] = new Point(83 , 341);
                channelLocVal[18] = new Point(83 , 358);
                channelLocVal[19] = new Point(83 , 375);
                channelLocVal[20] = new Point(83 , 392);
                channelLocVal[21] = new Point(83 , 409);
                channelLocVal[22] = new Point(83 , 426);
                channelLocVal[23] = new Point(83 , 443);
                channelLocVal[40] = new Point(225, 324);
                channelLocVal[41] = new Point(225, 341);
                channelLocVal[42] = new Point(225, 358);
                channelLocVal[43] = new Point(225, 375);
                channelLocVal[44] = new Point(225, 392);
                channelLocVal[45] = new Point(225, 409);
                channelLocVal[46] = new Point(225, 426);
                channelLocVal[47] = new Point(225, 443);
#endif
                panelSizeX = 287;
                panelSizeY[0] = 154; 
                panelSizeY[1] = 307; 
                panelSizeY[2] = 461;
                panelLocationX = 700;
                panelLocationY = 38;
            }
        }
    }
}
