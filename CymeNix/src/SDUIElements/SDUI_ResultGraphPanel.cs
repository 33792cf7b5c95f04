using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements
{
    /// <summary>Class which defines the panel objects displaying the graphical representation of the results of the Value Solver.</summary>

    [Serializable()]
    [ToolboxBitmapAttribute(typeof(SDUIElements.SDUI_ResultGraphPanel), "Bitmaps.SDUI_ResultGraphPanel")]
    public class SDUI_ResultGraphPanel : UserControl
    {
        //--- members from the original solvergraph drawing class called ResultGraphPanel

        /// <summary>Default display label of y-axis.</summary>
        protected string yAxisTitle;

        /// <summary>Default display label of x-axis.</summary>
        protected string xAxisTitle;

        //copies of initializad maximum/minimum values - not used anymore.
        /// <summary>Initial minimum display value of x-axis.</summary>
        protected double xAxisMinValue = 0;

        /// <summary>Initial maximum display value of x-axis.</summary>
        protected double xAxisMaxValue;

        /// <summary>Initial minimum display value of y-axis.</summary>
        protected double yAxisMinValue = 0;

        /// <summary>Initial maximum display value of y-axis.</summary>
        protected double yAxisMaxValue;

        /// <summary>Actual minimum display value of y-axis.</summary>
        protected double yAxisRealMin = 0;

        /// <summary>Actual maximum display value of y-axis.</summary>
        protected double yAxisRealMax = 0;

        /// <summary>List of "nice" axis representation values used for label printout.</summary>
        protected double[] NiceMaxima = { 10, 11, 12, 12.5, 14, 15, 16, 17.5, 18, 20, 21, 22, 22.5, 24, 25, 27.5,
                                          30, 32, 33.333333333, 35, 36, 37.5, 40, 45, 48, 50, 55, 60, 64, 66.666666666, 70, 75, 80, 85, 90, 100 };

        /// <summary>Group box which holds the panel together.</summary>
        [NonSerialized()]
        protected GroupBox groupBox;

        public bool Minimized = false;
        public bool Maximized { get { return !Minimized; } }

        /// <summary>Help icon of this panel.</summary>
        [NonSerialized()]
        public PictureBox uiHelpIcon;

        /// <summary>Inner panel to Groupbox.</summary>
        [NonSerialized()]
        protected SDUI_DoubleBufferedPanel innerPanel;

        protected int origWidth = 0;

        public bool displayHoldLocked = false;

        /// <summary>Drawing brush.</summary>
        [NonSerialized()]
        protected Brush stdBrush;

        /// <summary>Drawing pen.</summary>
        [NonSerialized()]
        protected Pen stdPen;

        /// <summary>Standard drawing font.</summary>
        [NonSerialized()]
        protected Font stdFont;

        /// <summary>Drawing color for dots at curve intersection points with axis lines. (not visible in darkTheme)</summary>
        [NonSerialized()]
        protected Color stdDotColor;

        /// <summary>Designer components.</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Icon which minimizes/maximizes the panel.</summary>
        protected PictureBox uiMinMaxMover;

        /// <summary>Icon which locks the current axis scaling.</summary>
        protected PictureBox uiHoldonLock;

        // Non drawing related members

        /// <summary>Special graphics object.</summary>
        protected readonly Color stdWhite = Color.FromArgb(224, 224, 224, 224);

        /// <summary>List of display color symbols.</summary>
        protected List<SDUI_ColorSymbol> uiColorSymbols;

        /// <summary>Offsets for drawing (top offset, left offset, right offset, bottom offset).</summary>
        protected int gpix_Toff = 24;
        protected int gpix_Loff = 40;
        protected int gpix_Roff = 24;
        protected int gpix_Boff = 24;

        /// <summary>Bounds of the drawing area.</summary>
        protected int gpix_Left { get { return gpix_Loff; } }
        protected int gpix_Right { get { return innerPanel.Width - gpix_Roff; } }
        protected int gpix_Top { get { return gpix_Toff; } }
        protected int gpix_Bottom { get { return innerPanel.Height - gpix_Boff; } }
        protected int gpix_GWidth { get { return innerPanel.Width - gpix_Loff - gpix_Roff; } }
        protected int gpix_GHeight { get { return innerPanel.Height - gpix_Toff - gpix_Boff; } }

        protected int gpix_xWidth { get { return innerPanel.Width - gpix_x0 - gpix_Roff; } }

        protected int gpix_yTotalHeight { get { return (gpix_GHeight); } }
        /// <summary>
        /// This is the pixel share of the total height above the zero line. It is used for the
        /// positive ticks and the top dot.
        /// </summary>
        protected int gpix_yPosHeight { get { return ((int)(gpix_yTotalHeight * yAxisMaxValue / yAxisTotalValueRange)); } }
        protected int gpix_yNegHeight { get { return ((int)(gpix_yTotalHeight * -yAxisMinValue / yAxisTotalValueRange)); } }
        protected int gpix_x0 { get { return (gpix_Left); } }
        /// <summary>
        /// This is the pixel row of value 0, and it is clamped to the bottom or top when 0 lies
        /// outside the range. Example: height 400, max 80, range 100 puts y0 at Top+320.
        /// </summary>
        protected int gpix_y0
        {
            get
            {
                if (yAxisMinValue > 0)
                    return gpix_Bottom;
                else if (yAxisMaxValue < 0)
                    return gpix_Top;
                else
                    return gpix_Top + (int)(gpix_GHeight * yAxisMaxValue / yAxisTotalValueRange);
            }
        }
        /// <summary>
        /// The range is measured from the axis line, so an offset-only range uses the bound
        /// farthest from zero. Example: min -20, max 80 gives 100. min 0, max 50 gives 50. min -40,
        /// max -10 gives 40. A positive minimum is ignored, so 300..750 gives 750.
        /// </summary>
        protected double yAxisTotalValueRange {
            get {
                if (yAxisMinValue < 0)
                {
                    if (yAxisMaxValue < 0)
                        return -yAxisMinValue;
                    else
                        return yAxisMaxValue - yAxisMinValue;
                }
                else
                    return yAxisMaxValue;
            }
        }

        /// <summary>Event that indicates an intentional Resize occured.</summary>
        public event EventHandler UIV_SDResultGraphPanel_Resized;

        public SDUI_ResultGraphPanel()
        {
            InitializeComponent();

            //init additional graphic elements

            stdDotColor = SDSettings.stdLightColor;
            stdPen = new Pen(Color.FromArgb(224, Color.Silver));

            stdBrush = new SolidBrush(Color.FromArgb(224, Color.Silver));
            stdFont = new Font("MS Sans Serif", 7.25f, FontStyle.Regular);

            ///x/yAxisTitle default display labels
            xAxisTitle = "t";
            yAxisTitle = "";

            // panel minimized and move-right-arrow image
            Minimized = false;
            origWidth = this.Width;

            displayHoldLocked = false;

            // maximum number of curves displayed
            uiColorSymbols = new List<SDUI_ColorSymbol>(256);
            // The marker controls are created once and then reused by showInfoSymbols, which never
            // creates them during painting.
            for (int i = 0; i < 256; i++)
            {
                SDUI_ColorSymbol uic = new SDUI_ColorSymbol();
                uic.Visible = false;
                uiColorSymbols.Add(uic);
                innerPanel.Controls.Add(uic);
            }
        }

        /// <summary>Initializes this panel and it's custom controls.</summary>
        public virtual void init()
        {
            ///x/yAxisTitle default display labels
            xAxisTitle = "t";
            yAxisTitle = "F(x,t)";

            // Clearing the controls also drops the old markers, so the new set added below is the
            // only one on the panel.
            innerPanel.Controls.Clear();

            // maximum number of curves displayed

            uiColorSymbols.Clear();

            // The width of a minimized panel is only the icon width, so it must not overwrite the
            // width to restore.
            if (!Minimized)
                origWidth = this.Width;

            // maximum number of curves displayed
            for (int i = 0; i < 256; i++)
            {
                SDUI_ColorSymbol uic = new SDUI_ColorSymbol();
                uic.Visible = false;
                uiColorSymbols.Add(uic);
                innerPanel.Controls.Add(uic);
            }
        }

        /// <summary>Activation of this panel for a UI Value.</summary>
        /// <param name="uiv">The UI Value for which to activate this graph.</param>
        public virtual void activateUI(SDUI_Value uiv)
        {
            setYAxisTitle(uiv);

            innerPanel.Invalidate();
        }

        /// <summary>Refreshing of this panel if it needs to respond to a change of the UI Value display color.</summary>
        /// <param name="uiv">The UI Value for which to update this graph.</param>
        public virtual void updateUI(SDUI_Value uiv)
        {
            //--- called when color of UIValue which (gets into) being displayed (changes?), which is for example drawn in SDUIValuePanel using uiv.drawGfx(g) -> uiv.gPanel.updateUI(this); 
            //--- which uses some graphic instances which have a UIV_SDColorChanged Event handler

            setYAxisTitle(uiv);

            innerPanel.Invalidate();
         }

        /// <summary>Refreshing of this panel after changes have been made or the solution is computed,
        /// or graphics elements need to be updated.</summary>
        public virtual void updateUIValues()
        {
            innerPanel.Invalidate();
        }

        /// <summary>General layout changes.</summary>
        public void layout_Components(object sender, LayoutEventArgs e)
        {
            // origWidth tracks the width only while expanded, so that maximizePanel can restore
            // it.
            if (Maximized)
            {
                if (origWidth != this.Width)
                    origWidth = this.Width;
            }

            setHelpIconTitle();
            uiMinMaxMover.Location = new Point((this.Width - uiMinMaxMover.Width)-4, 0);
        }

        /// <summary>Refreshing of this panel in response to a change to the overall color/UI theme.</summary>
        public virtual void updateUITheme()
        {
            //--- called from pd_SDUI_ModelPanel, when inputvalues/targetvalues get activated/deactivated, to draw the graph at the start of a session

            this.BackColor = SDSettings.stdBackColor;
            this.ForeColor = SDSettings.stdForeColor;

            if (SDSettings.darkUITheme)
            {
                groupBox.BackColor = SDSettings.stdBackColor;
                groupBox.ForeColor = SDSettings.stdForeColor;
            }
            else
            {
                groupBox.BackColor = SDSettings.shadeUIColor(SDSettings.stdBackColor, 5);
                groupBox.ForeColor = SDSettings.stdForeColor;
            }

            innerPanel.BackColor = SDSettings.stdBackColor;
            innerPanel.ForeColor = SDSettings.stdForeColor;

            stdPen.Dispose();
            stdBrush.Dispose();
            if (SDSettings.darkUITheme)
            {
                uiHelpIcon.Image = global::CymeNix.SDUIElements.Properties.Resources.help_64x64;
                uiHoldonLock.Image = displayHoldLocked ? global::CymeNix.SDUIElements.Properties.Resources.p_hold_locked_dark : global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_dark;

                uiMinMaxMover.Image = Minimized ? global::CymeNix.SDUIElements.Properties.Resources.p_move_right_dark_64x64
                                                : global::CymeNix.SDUIElements.Properties.Resources.p_move_left_dark_64x64;

                stdDotColor = SDSettings.stdLightColor;

                // The theme branches create new pens and brushes each time; the earlier ones are
                // disposed above.
                stdPen = new Pen(Color.Silver);
                stdBrush = new SolidBrush(Color.FromArgb(224, Color.Silver));
            }
            else
            {

                uiHelpIcon.Image = global::CymeNix.SDUIElements.Properties.Resources.help_light_64x64;
                uiHoldonLock.Image = displayHoldLocked ? global::CymeNix.SDUIElements.Properties.Resources.p_hold_locked_light : global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_light;

                uiMinMaxMover.Image = Minimized ? global::CymeNix.SDUIElements.Properties.Resources.p_move_right_light_64x64
                                                : global::CymeNix.SDUIElements.Properties.Resources.p_move_left_light_64x64;

                stdDotColor = Color.White;

                // use new border color
                stdPen = new Pen(SDSettings.lightUIForeColor);
                stdBrush = new SolidBrush(Color.FromArgb(224, SDSettings.lightUIForeColor));

            }

            setHelpIconTitle();
            innerPanel.Invalidate();
        }

        public virtual void setHelpIconTitle()
        {
            uiHelpIcon.Visible = !Minimized && SDSettings.showHelpIcons;
            // The leading spaces leave room for the help icon drawn over the start of the title.
            groupBox.Text = (Minimized) ? "" : ((SDSettings.showHelpIcons)?("     "):"") + "Result Graph";
        }

        protected virtual void setYAxisTitle(SDUI_Value uiv)
        {
            // Inactive values clear the unit, so no stale label stays above the y-axis.
            yAxisTitle = (uiv.sdV.activated) ? uiv.sdV.unit : "";
        }

        /// <summary>Paint function of the panel.</summary>
     
        protected virtual void SDUI_ResultGraphPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            // While hold is locked the last computed scale is kept, so a frozen view stays in
            // place as the values change.
            if (!displayHoldLocked) // to keep a currently shown (hold-on pressed) analysis on screen, the axis' scaling is not updated
                calcXYAxisMinMaxValues(SDEngine.sdModel.sdInputValues, SDEngine.sdModel.sdTargetValues);

            drawXYCross(g);
            drawTDateBar(g);

            // first draw input values in reverse order
            for (int I = SDEngine.sdModel.sdInputValues.Count - 1; I >= 0; I--)
            {
                SDInputValue sdi = SDEngine.sdModel.sdInputValues[I];
                if (!sdi.activated)
                    continue;
                drawCurve(g, sdi);
            }

            // draw target values
            for (int I = SDEngine.sdModel.sdTargetValues.Count - 1; I >= 0; I--)
            {
                SDTargetValue sdt = SDEngine.sdModel.sdTargetValues[I];
                if (!sdt.activated)
                    continue;
                drawCurve(g, sdt);
            }

            // aux. values here not displayed

            showInfoSymbols(SDEngine.sdModel.sdInputValues, SDEngine.sdModel.sdTargetValues);
        }

        /// <summary>Draws a generic curve for a value.</summary>
        /// <param name="g">Graphics object to draw with.</param>
        /// <param name="sdv">The value to display curve of.</param>
        protected virtual void drawCurve(Graphics g, SDValue sdv)
        {
            using (Pen v_pen = new Pen(sdv.uiColor, 2.25f))
            {
                v_pen.DashStyle = (sdv.isInputValue) ? DashStyle.Dash : ((sdv.isTargetKind) ? DashStyle.Solid : DashStyle.DashDot);
                drawCurve(g, sdv, v_pen);
            }
        }

        /// <summary>Draws a generic curve for a value, with a custom pen.</summary>
        /// <param name="g">Graphics object to draw with.</param>
        /// <param name="sdv">The value to display curve of.</param>
        /// <param name="sdvpen">The custom drawing pen of the curve.</param>

        protected virtual void drawCurve(Graphics g, SDValue sdv, Pen sdvpen)
        {
            if (!sdv.activated)
                return;

            bool isTKind = sdv.isTargetKind;
            // Event (none) time units get a dot every 6 steps, and all other units every 5.
            int t_interval = SDTime.T_unit == SDTimeUnit.none ? 6 : SDTime.T_unit == SDTimeUnit.days ? 5 : 5;

            // Longer runs double the dot spacing so the markers don't merge.
            if (SDTime.T_Max > 120)
                t_interval *= 2;

            // Every target point gets a dot only when each time step spans at least 10 pixels.
            // Otherwise only every t_interval-th point gets one.
            bool cv_smooth = isTKind && !(this.gpix_xWidth / SDTime.T_Max < 10);

            PointF v_src_pt = new PointF(0, 0);
            PointF v_dest_pt = new PointF(0, 0);

            double cv = 0;
            for (int t = 0; t <= SDTime.T_Max; t++)
            {

                //line from t-1 to t
                cv = sdv.cv(t);
                // The integer division happens after the multiply, so x rounds per step rather
                // than per pixel. T_Max must be non-zero here.
                v_dest_pt.X = gpix_x0 + t * gpix_xWidth / SDTime.T_Max;
                // The curve is scaled against the full range from y0. A NaN or infinite cv gives a
                // non-value Y, and the isValue checks below skip such points.
                v_dest_pt.Y = (float)(gpix_y0 - cv * gpix_yTotalHeight / yAxisTotalValueRange);

                // 0 only for target curve start
                if (v_src_pt.X > 0 && SDValue.isValue(cv) && SDValue.isValue(v_src_pt.Y) && SDValue.isValue(v_dest_pt.Y))
                    g.DrawLine(sdvpen, v_src_pt, v_dest_pt);

                //dot display
                if (v_src_pt.X > 0 && SDValue.isValue(cv) && SDValue.isValue(v_src_pt.Y))
                {
                    // Dots sit on the source point, which is t-1. So t == 1 marks the start point
                    // and t == T+1 marks the current time step T.
                    if (t == 1)
                        fillCircle(g, v_src_pt.X, v_src_pt.Y, 5, stdDotColor);
                    else if (t == SDTime.T + 1)
                        fillCircle(g, v_src_pt.X, v_src_pt.Y, 6, stdDotColor);
                    else if (isTKind)
                    {
                        if (cv_smooth || t % t_interval == 1)
                            fillCircle(g, v_src_pt.X, v_src_pt.Y, 4, SDSettings.darkUITheme ? stdWhite : stdDotColor);
                    }
                }

                v_src_pt = v_dest_pt;

            }

            // The last point is never a source point, so it is dotted here. It gets the larger dot
            // when the current time step is the final one.
            if (SDValue.isValue(cv) && SDValue.isValue(v_dest_pt.Y))
            {
                if (SDTime.T == SDTime.T_Max)
                    fillCircle(g, v_dest_pt.X, v_dest_pt.Y, 6, stdDotColor);
                else
                    fillCircle(g, v_dest_pt.X, v_dest_pt.Y, 5, stdDotColor);
            }

        }

        /// <summary>Helper function to draw a X and Y axis cross.</summary>
        /// <param name="g">Graphics object to draw with.</param>
        protected virtual void drawXYCross(Graphics g)
        {
            //--- draw X-Key 

            // left/right applies to screen (not to the orientation of the axis)

            // x-axis
            g.DrawLine(stdPen, gpix_Right + 7, gpix_y0 - 3, gpix_Right + 12, gpix_y0);
            // The x-axis line starts left of the plot, at 12 pixels less than the smaller side
            // offset.
            g.DrawLine(stdPen, Math.Min(gpix_Loff, gpix_Roff) - 12, gpix_y0, gpix_Right + 12, gpix_y0);
            g.DrawLine(stdPen, gpix_Right + 7, gpix_y0 + 3, gpix_Right + 12, gpix_y0);

            // y-axis
            g.DrawLine(stdPen, gpix_x0 - 3, gpix_Top - 7, gpix_x0, gpix_Top - 11);
            g.DrawLine(stdPen, gpix_x0, gpix_Top - 11, gpix_x0, gpix_Bottom + 12);
            g.DrawLine(stdPen, gpix_x0 + 3, gpix_Top - 7, gpix_x0, gpix_Top - 11);


            //axis points and legend

            //x-axis

            PointF v_src_pt, v_dst_pt;
            String s;

            int T_events = SDTime.T_Max;
            int t_interval = (SDTime.T_unit == SDTimeUnit.weeks || SDTime.T_unit == SDTimeUnit.none) ? 6 : 5;
            // Label spacing grows with the run length so the x-axis text doesn't crowd. Example:
            // T_Max 150 with a 5-step interval gives labels every 10 steps.
            int t_points = SDTime.T_Max < 100 ? t_interval : SDTime.T_Max < 175 ? (2 * t_interval) : SDTime.T_Max <= 275 ? (5 * t_interval) : (10 * t_interval);

            // These fixed lengths override the computed label spacing.
            if (SDTime.T_Max == 240)        // specifically for 2024 yearly data
            {
                t_interval = 5;
                t_points = 20;
            }

            if (SDTime.T_Max == 360 || SDTime.T_Max == 365) // specifically for 2023 yearly synthetic data
            {
                t_interval = 5;
                t_points = 30; 
            }

            int posx = gpix_x0;
            // Every time step gets a tick only when each step spans at least 4 pixels. Otherwise
            // only every t_interval-th step, or every second one beyond 275, gets a tick.
            bool drawTTicks = gpix_xWidth / SDTime.T_Max >= 4;
            bool drawTText = gpix_xWidth / ((double)SDTime.T_Max / t_points) >= 25;

            for (int t = 0; t <= T_events; t++)
            {
                posx = gpix_x0 + gpix_xWidth * t / T_events;

                if (drawTTicks || (SDTime.T_Max <= 275 ? t % (t_interval) == 0 : t % (2 * t_interval) == 0))
                {
                    v_src_pt = new PointF(posx, gpix_y0);
                    v_dst_pt = new PointF(posx, gpix_y0 + ((t % (2 * t_points) == 0) ? 5 : ((t % t_points == 0) ? 4 : 3)));
                    g.DrawLine(stdPen, v_src_pt, v_dst_pt);
                }

                // Because && binds before ||, every 2*t_points step is labelled even when
                // drawTText is false. Only the in-between labels depend on the available width.
                if (drawTText && t % t_points == 0 || t % (2 * t_points) == 0)
                {
                    s = t.ToString("0");
                    // These shifts roughly centre the label under the tick according to how many
                    // digits it has.
                    int dx = t == 0 ? -9 : t < 10 ? -4 :  t < 100 ? -7 : t < 1000 ? -10 : -14;
                    int dy = t == 0 ? 1 : 6;
                    drawText(g, s, posx + dx, gpix_y0 + dy);
                }

             }

            //y-axis positive complete

            int posy = gpix_y0;
            int yNumPoints = 10;
            // There are ten ticks per half axis. Minor ticks need 8 pixels each and labels need
            // 16, while ticks 0, 5 and 10 are always drawn.
            bool drawYTicks = gpix_yPosHeight / yNumPoints >= 8;
            bool drawYText = gpix_yPosHeight / yNumPoints >= 16;

            for (int y = 0; y <= yNumPoints; y++)
            {
                if (yAxisMaxValue > 0)
                {
                    posy = gpix_y0 - (y * gpix_yPosHeight / yNumPoints);

                    if (drawYTicks || y % 5 == 0)
                    {
                        v_src_pt = new PointF(gpix_x0 - ((y % 5 == 0) ? (y % 10 == 0 ? 5 : (4)) : (3)), posy);
                        v_dst_pt = new PointF(gpix_x0, posy);
                        g.DrawLine(stdPen, v_src_pt, v_dst_pt);

                        s = SDValue.v2gfxstr(yAxisMaxValue * y / yNumPoints);
                    
                        // Label 0 is skipped so it doesn't collide with the x-axis, and no labels
                        // are drawn when the half axis is under 25 pixels.
                        if (y > 0 && gpix_yPosHeight >= 25)
                        {
                            if (drawYText || y % 5 == 0)
                                drawTextToLeft(g, s, gpix_x0, posy);
                        }
                    }
                }
            }


            //y-axis negative complete
            posy = gpix_y0;
            drawYTicks = gpix_yNegHeight / yNumPoints >= 8;
            drawYText = gpix_yNegHeight / yNumPoints >= 16;

            for (int y = 0; y <= yNumPoints; y++)
            {
                if (yAxisMinValue < 0)
                {
                    posy = gpix_y0 + (y * gpix_yNegHeight / yNumPoints);

                    if (drawYTicks || y % 5 == 0)
                    {
                        v_src_pt = new PointF(gpix_x0 - ((y % 5 == 0) ? (y % 10 == 0 ? 5 : (4)) : (3)), posy);
                        v_dst_pt = new PointF(gpix_x0, posy);
                        g.DrawLine(stdPen, v_src_pt, v_dst_pt);
      
                        s = SDValue.v2gfxstr(yAxisMinValue * y / yNumPoints);

                        if (y > 0 && gpix_yNegHeight >= 25)
                        {
                            if (drawYText || y % 5 == 0)
                                drawTextToLeft(g, s, gpix_x0, posy);
                        }
                    }
                }
            }

            //x-axis Title
            String txt = SDTime.getTimeUnitString(SDTime.T_unit, false);
            drawTextToLeft(g, txt, gpix_Right + ((txt.Length > 1) ? 28 : 25), gpix_y0 - 12);
            drawTextToLeft(g, xAxisTitle, gpix_Right + 24, gpix_y0 + 11);

            //y-axis Title
            drawText(g, yAxisTitle, gpix_x0 - 30, gpix_Top - 24);

            //--- draw x- and y- key circles (just to look like an axis with directional arrows)

            //x-axis value point 0
            fillCircle(g, gpix_x0, gpix_y0, 4, stdDotColor);

            //x-axis maxvalue
            fillCircle(g, gpix_x0 + gpix_xWidth, gpix_y0, 4, stdDotColor);

            //y-axis maxvalue
            fillCircle(g, gpix_x0, gpix_y0 - gpix_yPosHeight, 4, stdDotColor);
        }

        /// <summary>Helper function to draw text.</summary>
        /// <param name="g">Graphics object to draw with.</param>
        /// <param name="text">Text string to draw.</param>
        /// <param name="x_pos">Left position on panel to begin string.</param>
        /// <param name="y_pos">Top position on panel to begin string.</param>
        protected virtual void drawText(Graphics g, string text, float x_pos, float y_pos)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
                g.DrawString(text, stdFont, stdBrush, x_pos, y_pos, format);
            }
        }

        /// <summary>Helper function to draw text to the left of a given position.</summary>
        protected virtual void drawTextToLeft(Graphics g, string text, float x_pos, float y_pos)
        {
            Size sz = TextRenderer.MeasureText(text, stdFont);
            float ex_pos = x_pos - sz.Width;
            float why_pos = y_pos - sz.Height + 6;

            // Wide labels are clamped so they can't run further than 3 pixels off the left edge.
            if (ex_pos < -3) ex_pos = -3;

            drawText(g, text, ex_pos, why_pos);
        }

        /// <summary>Helper function to initialize display axis scaling.</summary>
        /// <param name="sd_input_values">The list of input values.</param>
        /// <param name="sd_target_values">The list of target values.</param>
        protected virtual void calcXYAxisMinMaxValues(List<SDInputValue> sd_input_values, List<SDTargetValue> sd_target_values)
        {
            // These start at the opposite extremes so that the first valid value replaces each of
            // them.
            yAxisRealMin = Double.MaxValue;
            yAxisRealMax = Double.MinValue;

            foreach (SDValue sdi in sd_input_values)
            {
                if (!sdi.activated)
                    continue;
                double iMin = sdi.minOfValues;
                double iMax = sdi.maxOfValues;
                if (SDValue.isValue(iMin) && iMin < yAxisRealMin)
                    yAxisRealMin = iMin;
                if (SDValue.isValue(iMax) && iMax > yAxisRealMax)
                    yAxisRealMax = iMax;
            }

            foreach (SDValue sdt in sd_target_values)
            {
                if (!sdt.activated)
                    continue;
                double tMin = sdt.minOfValues;
                double tMax = sdt.maxOfValues;
                if (SDValue.isValue(tMin) && tMin < yAxisRealMin)
                    yAxisRealMin = tMin;
                if (SDValue.isValue(tMax) && tMax > yAxisRealMax)
                    yAxisRealMax = tMax;
            }

            // The min/max start at the double extremes, so if no activated value contributes a
            // real number they still hold those extremes. In that case the scale falls back to
            // 0..1000.
            if (SDValue.isNoValue(yAxisRealMin) || SDValue.isNoValue(yAxisRealMax))
            {
                yAxisMaxValue = 1000;
                yAxisMinValue = 0;
                return;
            }

            //// minMaxValues differ --> get individual nice max and min values

            yAxisMaxValue = getNiceAxisValue(yAxisRealMax, true);
            yAxisMinValue = getNiceAxisValue(yAxisRealMin, false);

            // An all-positive range whose nice minimum is below half the nice maximum is widened
            // down to 0. Example: 300..750 becomes 0..750, but 500..750 keeps its offset.
            if (yAxisMinValue > 0 && yAxisMaxValue > 0)
            {
                if ((SDValue.is_less_than(yAxisMinValue, yAxisMaxValue / 2)))
                    yAxisMinValue = 0;
            }
            else if (yAxisMinValue < 0 && yAxisMaxValue < 0)
            {
                if ((SDValue.is_greater_than(yAxisMaxValue, yAxisMinValue / 2)))
                    yAxisMaxValue = 0;
            }

            // After rounding, min and max can meet, for example with a constant curve. The range
            // is then opened to zero so the value range is never 0.
            if (SDValue.equals(yAxisMinValue, yAxisMaxValue))
            {
                if (yAxisMaxValue > 0)
                    yAxisMinValue = 0;

                if (yAxisMinValue < 0)
                    yAxisMaxValue = 0;
            }
            // If both bounds are 0 (all activated data exactly zero), a 0..1 scale stops the pixel
            // divisions by yAxisTotalValueRange from dividing by zero.
            if (SDValue.equals(yAxisMaxValue, 0) && SDValue.equals(yAxisMinValue, 0))
            {
                yAxisMaxValue = 1;
                yAxisMinValue = 0;
            }
        }

        /// <summary>Helper function to return a "nice" axis value when generating axis scale value labels.</summary>
        /// <param name="yvalue">The value.</param>
        /// <param name="upperbound">True for the upper bound of the axis, false for the lower bound.</param>
        /// <returns></returns>
        protected virtual double getNiceAxisValue(double yvalue, bool upperbound)
        {
            // Zero has no finite log10, so it returns before the magnitude is computed.
            if (SDValue.equals(yvalue, 0))
                return 0;

            double absv = Math.Abs(yvalue);
            // Ceiling of log10 picks the decade that holds |yvalue|, and the factor 10^(lg-2)
            // scales the 10..100 NiceMaxima table into it. Example: 734 gives lg 3 and magnitude
            // 10, so the candidates run from 100 to 1000. An exact power of ten such as 1000 gives
            // lg 3, so the table tops out at 1000 itself.
            int lgOfValue = (int)Math.Ceiling(Math.Log10(absv));  

            double magnitude = Math.Pow(10, lgOfValue - 2);

            //nice value factors * ResultGraphAxisBase-Value

            double v_factor = 0;
            double nice_yvalue = 0;

            if ((upperbound && yvalue > 0) || (!upperbound && yvalue < 0))
            {
                //from min to max until big enough
                for (int i = 0; i < NiceMaxima.Length; i++)
                {
                    v_factor = NiceMaxima[i];
                    // The outer bound grows to the first table entry that is at least
                    // |yvalue|/1.025, so a value up to 2.5% above a nice step snaps down to that
                    // step. Example: 734 with magnitude 10 gives 750. 1020 gives lg 4 and
                    // magnitude 100; 1020/1.025 is about 995, so the result is 1000, not 1100.
                    if (SDValue.is_greater_or_equal(v_factor * magnitude, absv / 1.025))
                    {
                        nice_yvalue = v_factor * magnitude;
                        break;
                    }
                }
            }
            else
            {
                //from max to min until small enough
                for (int i = NiceMaxima.Length - 1; i >= 0; i--)
                {
                    v_factor = NiceMaxima[i];
                    // The inner bound shrinks to the largest table entry not above |yvalue|, so
                    // the axis always reaches at least as far as the data toward zero. Example: a
                    // minimum of 734 gives 700, and a minimum of -734 as an upper bound gives
                    // -700.
                    if (SDValue.is_less_or_equal(v_factor * magnitude, absv))
                    {
                        nice_yvalue = v_factor * magnitude;
                        break;
                    }
                }
            }
            // Multiplying by the sign mirrors the search onto the negative side. For a negative
            // minimum the outer search runs on |yvalue|, so -734 as a lower bound becomes -750.
            return nice_yvalue * Math.Sign(yvalue);
        }

        /// <summary>Helper function to draw symbol labels of all curves.</summary>
        /// <param name="sdInputValues">The set of input values.</param>
        /// <param name="sdTargetValues">The set of target values.</param>
        protected virtual void showInfoSymbols(List<SDInputValue> sdInputValues, List<SDTargetValue> sdTargetValues)
        {
            int cix = 0;

            for (int I = 0; I < sdTargetValues.Count;I++)
            {
                SDTargetValue sdv = sdTargetValues[I];
                // There are only 256 pre-created markers. Any further values get none, and target
                // values take the first slots.
                if (cix >= uiColorSymbols.Count)
                    break;
                SDUI_ColorSymbol uic = uiColorSymbols[cix++];
                uic.init(sdv);
                showInfoSymbol(uic);
            }
            for (int I = 0; I < sdInputValues.Count; I++)
            {
                SDInputValue sdv = sdInputValues[I];
                if (cix >= uiColorSymbols.Count)
                    break;
                SDUI_ColorSymbol uic = uiColorSymbols[cix++];
                uic.init(sdv);
                showInfoSymbol(uic);
            }

            // clean up remaining object

            for (int I = cix; I < uiColorSymbols.Count; I++)
            {
                if (uiColorSymbols[I].Visible)
                    uiColorSymbols[I].Visible = false;
            }
        }

        /// <summary>Helper function to draw a symbol label - a graphic circle with a colored border and a white filled color - next to a value curve.</summary>
        /// <param name="uic">The display color label which carries the graphics data and does the painting.</param>
        protected virtual void showInfoSymbol(SDUI_ColorSymbol uic)
        {
            if (!uic.sdV.activated)
            {
                if (uic.Visible)
                    uic.Visible = false;
                return;
            }

            // The 5 and 6 pixel offsets centre the marker control on the curve point at the
            // current time step.
            int x_pos = gpix_x0 + SDTime.T * gpix_xWidth / SDTime.T_Max - 5;
            double y_pos = gpix_y0 - uic.sdV.cvt * gpix_yTotalHeight / yAxisTotalValueRange - 6;

            if (SDValue.isValue(y_pos))
            {
                int iy_pos = (int)(y_pos);
                // Location and Visible are set only when they change, because setting them on a
                // child control during Paint can trigger another paint.
                if (uic.Location.X != x_pos || uic.Location.Y != iy_pos)
                    uic.Location = new Point(x_pos, iy_pos);
                if (!uic.Visible)
                    uic.Visible = true;
            }
            else
            {
                if (uic.Visible)
                    uic.Visible = false;
                return;
            }

            if (uic.Visible)
            {
                uic.updateUI();
            }
        }

        /// <summary>Helper function to draw a vertical dashed line into the panel display, and at the top a date (t value) label.</summary>
        protected virtual void drawTDateBar(Graphics g)
        {
            // At T = 0 no current-time bar is drawn.
            if (SDTime.T > 0)
            {
                Pen v_pen = new Pen(Color.FromArgb(255, 168, 164, 172), 1.5f);
                v_pen.DashStyle = DashStyle.Dash;

                PointF v_src_pt = new PointF(gpix_x0 + SDTime.T * gpix_xWidth / SDTime.T_Max, gpix_Top + 6);
                PointF v_dst_pt = new PointF(gpix_x0 + SDTime.T * gpix_xWidth / SDTime.T_Max, gpix_Bottom);
                g.DrawLine(v_pen, v_dst_pt, v_src_pt);

                drawText(g, SDTime.getCurrDateString(SDTime.T), v_src_pt.X - 12, v_src_pt.Y - 12 - 1);
            }
        }

        /// <summary>draws a colored x,y circle with the size of a square with edgelength of r.</summary>
        /// <param name="g">Graphics object to draw with.</param>
        /// <param name="x">Display x-position.</param>
        /// <param name="y">Display y-position.</param>
        /// <param name="r">Edge length of the encompassing square.</param>
        /// <param name="color">Circle fill color.</param>
        protected virtual void fillCircle(Graphics g, float x, float y, float r, Color color)
        {
            using (SolidBrush v_brush_bg = new SolidBrush(color))
            using (Pen v_pen_bg = new Pen(Color.FromArgb(224, 172, 172, 172)))
            {
                float ex = x - r / 2;
                float why = y - r / 2;

                RectangleF mrect = new RectangleF(ex, why, r, r);
                g.FillEllipse(v_brush_bg, mrect);

                // Every dot gets a grey outline so it stays visible on both themes.
                g.DrawEllipse(v_pen_bg, mrect);
            }
        }

        /// <summary>Event that reacts to a click on the help icon of this panel.</summary>
        protected virtual void uiHelp_Click(object sender, EventArgs e)
        {
            SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-input-and-target-values/#ResultGraphPanel");
        }

        /// <summary>Event that reacts to entering the help icon with the pointer.</summary>
        private void uiHelp_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>Event that reacts to leaving the help icon with the pointer.</summary>
        private void uiHelp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>Event that reacts to a resizing of this panel.</summary>
        protected void SDUI_ResultGraphPanel_Resize(object sender, EventArgs e)
        {
            UIV_SDResultGraphPanel_Resized?.Invoke(this, null);

            // Resizes done while minimized are skipped, so origWidth keeps the expanded width.
            if (Maximized)
                origWidth = this.Width;

            innerPanel.Invalidate();
        }

        /// <summary>Event that reacts to clicking into the panel space.</summary>
        private void SDUI_ResultGraphPanel_MouseClick(object sender, MouseEventArgs e)
        {
            innerPanel.Invalidate();
        }

        /// <summary>Event that reacts to clicking on the special minimanx icon which minimizes/maximizes the panel.</summary>
        private void uiMinMaxMover_Click(object sender, EventArgs e)
        {
            if (Minimized)
                maximizePanel();
            else
                minimizePanel();
        }

        /// <summary>Minimizes the panel to the small incon and makes it invisible.</summary>
        public void minimizePanel()
        {
            if (Maximized)
            {
                int cWidth = uiMinMaxMover.Width;

                Minimized = true;
                innerPanel.Visible = false;
                // The panel shrinks to the icon width, and origWidth is kept unchanged for the
                // later restore.
                this.Width = cWidth;                                                        // shrink grey box to icon
                setHelpIconTitle();

                uiHoldonLock.Visible = false;

                uiMinMaxMover.Image = SDSettings.darkUITheme ? global::CymeNix.SDUIElements.Properties.Resources.p_move_right_dark_64x64
                                                             : global::CymeNix.SDUIElements.Properties.Resources.p_move_right_light_64x64;
                uiMinMaxMover.Location = new Point(0, 0);
            }
        }

        /// <summary>Maximizes the panel to the usual size.</summary>
        public void maximizePanel()
        {
            if (Minimized)
            {
                int oldWidth = this.origWidth;

                Minimized = false;
                // The width is restored before the theme and values are refreshed, so that the
                // repaint uses the full plot size.
                this.Width = oldWidth;
                setHelpIconTitle();
                innerPanel.Visible = true;

                // Re-applying the theme also brings the icons, pens and help title back in line
                // with the current settings.
                updateUITheme();
                updateUIValues();

                uiMinMaxMover.Image = SDSettings.darkUITheme ? global::CymeNix.SDUIElements.Properties.Resources.p_move_left_dark_64x64
                                                             : global::CymeNix.SDUIElements.Properties.Resources.p_move_left_light_64x64;

                // The icon is moved back to the right edge once the new width is in effect.
                uiMinMaxMover.Location = new Point((this.Width - uiMinMaxMover.Width) - 4, 0);
                uiHoldonLock.Visible = true;
            }
        }

        private void uiHoldonLock_Click(object sender, EventArgs e)
        {
            displayHoldLocked =  !displayHoldLocked;
          
            if (SDSettings.darkUITheme)
                uiHoldonLock.Image = (displayHoldLocked) ? global::CymeNix.SDUIElements.Properties.Resources.p_hold_locked_dark : global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_dark;
            else
                uiHoldonLock.Image = (displayHoldLocked) ? global::CymeNix.SDUIElements.Properties.Resources.p_hold_locked_light : global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_light;

            updateUIValues();
        }

        /// <summary>Event that reacts to entering the move icon with the pointer.</summary>
        private void uiMinMaxMover_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            if (Maximized)
                uiMinMaxMover.Image = SDSettings.darkUITheme ? global::CymeNix.SDUIElements.Properties.Resources.p_move_left_dark_64x64
                                                             : global::CymeNix.SDUIElements.Properties.Resources.p_move_left_light_64x64;
            else
                uiMinMaxMover.Image = SDSettings.darkUITheme ? global::CymeNix.SDUIElements.Properties.Resources.p_move_right_dark_64x64
                                                             : global::CymeNix.SDUIElements.Properties.Resources.p_move_right_light_64x64;
        }

        private void uiHoldonLock_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>Event that reacts to leaving the mover icon with the pointer.</summary>
        private void uiMinMaxMover_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void uiHoldonLock_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>De-initializes this panel.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                stdFont.Dispose();
                stdBrush.Dispose();
                stdPen.Dispose();
              
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>Internal designer initialization call.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_ResultGraphPanel));
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.uiHoldonLock = new System.Windows.Forms.PictureBox();
            this.uiMinMaxMover = new System.Windows.Forms.PictureBox();
            this.uiHelpIcon = new System.Windows.Forms.PictureBox();
            this.innerPanel = new CymeNix.SDUIElements.SDUI_DoubleBufferedPanel();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiHoldonLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.groupBox.Controls.Add(this.uiHoldonLock);
            this.groupBox.Controls.Add(this.uiMinMaxMover);
            this.groupBox.Controls.Add(this.uiHelpIcon);
            this.groupBox.Controls.Add(this.innerPanel);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(572, 464);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "     Result Graph";
            // 
            // uiHoldonLock
            // 
            this.uiHoldonLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiHoldonLock.Image = global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_dark;
            this.uiHoldonLock.InitialImage = global::CymeNix.SDUIElements.Properties.Resources.p_hold_on_dark;
            this.uiHoldonLock.Location = new System.Drawing.Point(531, 0);
            this.uiHoldonLock.Name = "uiHoldonLock";
            this.uiHoldonLock.Size = new System.Drawing.Size(16, 16);
            this.uiHoldonLock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiHoldonLock.TabIndex = 2;
            this.uiHoldonLock.TabStop = false;
            this.uiHoldonLock.Click += new System.EventHandler(this.uiHoldonLock_Click);
            this.uiHoldonLock.MouseEnter += new System.EventHandler(this.uiHoldonLock_MouseEnter);
            this.uiHoldonLock.MouseLeave += new System.EventHandler(this.uiHoldonLock_MouseLeave);
            // 
            // uiMinMaxMover
            // 
            this.uiMinMaxMover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiMinMaxMover.Image = global::CymeNix.SDUIElements.Properties.Resources.p_move_left_dark_64x64;
            this.uiMinMaxMover.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiMinMaxMover.InitialImage")));
            this.uiMinMaxMover.Location = new System.Drawing.Point(552, 0);
            this.uiMinMaxMover.Name = "uiMinMaxMover";
            this.uiMinMaxMover.Size = new System.Drawing.Size(16, 16);
            this.uiMinMaxMover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiMinMaxMover.TabIndex = 1;
            this.uiMinMaxMover.TabStop = false;
            this.uiMinMaxMover.Click += new System.EventHandler(this.uiMinMaxMover_Click);
            this.uiMinMaxMover.MouseEnter += new System.EventHandler(this.uiMinMaxMover_MouseEnter);
            this.uiMinMaxMover.MouseLeave += new System.EventHandler(this.uiMinMaxMover_MouseLeave);
            // 
            // uiHelpIcon
            // 
            this.uiHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("uiHelpIcon.Image")));
            this.uiHelpIcon.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiHelpIcon.InitialImage")));
            this.uiHelpIcon.Location = new System.Drawing.Point(5, 0);
            this.uiHelpIcon.Name = "uiHelpIcon";
            this.uiHelpIcon.Size = new System.Drawing.Size(16, 16);
            this.uiHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiHelpIcon.TabIndex = 1;
            this.uiHelpIcon.TabStop = false;
            this.uiHelpIcon.Click += new System.EventHandler(this.uiHelp_Click);
            this.uiHelpIcon.MouseEnter += new System.EventHandler(this.uiHelp_MouseEnter);
            this.uiHelpIcon.MouseLeave += new System.EventHandler(this.uiHelp_MouseLeave);
            // 
            // innerPanel
            // 
            this.innerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(3, 16);
            this.innerPanel.MinimumSize = new System.Drawing.Size(100, 8);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(566, 445);
            this.innerPanel.TabIndex = 0;
            this.innerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SDUI_ResultGraphPanel_Paint);
            // 
            // SDUI_ResultGraphPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.Controls.Add(this.groupBox);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Name = "SDUI_ResultGraphPanel";
            this.Size = new System.Drawing.Size(572, 464);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SDUI_ResultGraphPanel_MouseClick);
            this.Resize += new System.EventHandler(this.SDUI_ResultGraphPanel_Resize);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiHoldonLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
