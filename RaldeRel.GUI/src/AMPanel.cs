/*
 * A Panel that draws a solid border along its client edges: in a default color on every Paint and,
 * when enabled, in a second color while the mouse is over it. The hover border is drawn straight
 * onto the screen outside the paint cycle, so the next Paint overdraws it, because Paint always
 * uses the default color. DisableMouseLeave lets a caller keep the hover border after the mouse
 * leaves, and DoMouseLeave puts the default border back on demand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class AMPanel : Panel
    {
        /// <summary>
        /// Thickness in pixels that DrawBorder applies to each of the four sides; no property
        /// exposes it.
        /// </summary>
        private int borderWidth = 1;
        //边框颜色
        private Color defaultBorderColor = Color.FromArgb(0, 133, 255);
        //响应鼠标事件后的边框颜色
        private Color mouseEnterColor = Color.Red;
        /// <summary>
        /// Off by default, so enter and leave events change nothing until
        /// EanbleMousemoveBorderColor is set.
        /// </summary>
        private bool enableMousemoveColor = false;

        public AMPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取或设置响应鼠标事件后的边框颜色
        /// </summary>
        [Category("Appearance"), Description("Mouse enter border color"), Browsable(true)]
        public Color MouseEnterColor
        {
            get { return mouseEnterColor; }
            set { mouseEnterColor = value; }
        }

        /// <summary>
        /// 获取或设置边框颜
        /// </summary>
        [Category("Appearance"), Description("default border color"), Browsable(true)]
        public Color DefaultBorderColor
        {
            get { return defaultBorderColor; }
            set { defaultBorderColor = value; }
        }

        /// <summary>
        /// 启用或关闭鼠标事件
        /// </summary>
        [Category("Appearance"), Description("when mouse enter,change border color"), Browsable(true)]
        public bool EanbleMousemoveBorderColor
        {
            get { return enableMousemoveColor; }
            set { enableMousemoveColor = value; }
        }

        private void AMPanel_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(defaultBorderColor, e.Graphics);
        }

        public void AMPanel_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.Enabled && enableMousemoveColor)
            { DrawBorder(mouseEnterColor); }
        }
        /// <summary>
        /// Uses the same color, borderWidth and solid style for all four sides of ClientRectangle;
        /// a Graphics passed in by Paint is left for its owner to release.
        /// </summary>
        public void DrawBorder(Color color, Graphics g = null)
        {
            bool ownGraphics = g == null;
            if (g == null)
            {
                // Outside Paint, the panel draws through its own Graphics straight to the screen,
                // and disposes it afterwards.
                g = this.CreateGraphics();
            }
            ControlPaint.DrawBorder(g, this.ClientRectangle, color, borderWidth, ButtonBorderStyle.Solid, color, borderWidth, ButtonBorderStyle.Solid, color, borderWidth, ButtonBorderStyle.Solid, color, borderWidth, ButtonBorderStyle.Solid);
            if (ownGraphics)
            {
                g.Dispose();
            }
        }
        public void AMPanel_MouseLeave(object sender, System.EventArgs e)
        {
            // Checked first, so while it is set neither the Enabled test nor the redraw happens,
            // and a hover border stays until DoMouseLeave or a Paint.
            if (DisableMouseLeave)
            {
                return;
            }
            if (this.Enabled && enableMousemoveColor)
            { DrawBorder(defaultBorderColor); }
        }

        /// <summary>
        /// 用鼠标实践来执行根据状态重绘效果
        /// </summary>
        public void DoMouseLeave()
        {
            // Unlike the leave handler, this ignores Enabled, the hover flag and
            // DisableMouseLeave.
            DrawBorder(defaultBorderColor);
        }

        /// <summary>
        /// 禁用鼠标事件
        /// </summary>
        [Category("Appearance"), Description("cancel mouse leave event."), Browsable(true)]
        public bool DisableMouseLeave { set; get; }
    }
}
