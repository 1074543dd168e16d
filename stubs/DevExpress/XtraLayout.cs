// Stand-in for the DevExpress layout control (not served): the controls stay where the designer
// puts them, and each item's visible caption is drawn above its control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left, Right, Top, Bottom;
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// This stub does no layout. Items' Location, Size, Spacing and TextLocation are ignored, and
    /// each caption is painted above its control. DevExpress places and sizes the controls itself
    /// and puts captions where TextLocation says.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null)
                return;
            foreach (BaseLayoutItem baseItem in Root.Items)
            {
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item == null || item.Control == null || !item.TextVisible || string.IsNullOrEmpty(item.Text))
                    continue;
                Font font = item.AppearanceItemCaption.Font ?? Font;
                TextRenderer.DrawText(e.Graphics, item.Text, font, new Point(item.Control.Left, item.Control.Top - item.TextSize.Height - 2), ForeColor);
            }
        }
    }

    public class BaseLayoutItem : ISupportInitialize
    {
        public BaseLayoutItem()
        {
            TextVisible = true;
        }

        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new List<BaseLayoutItem>();
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public List<BaseLayoutItem> Items { get; private set; }
        public Utils.Padding Spacing { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem()
        {
            AppearanceItemCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceItemCaption { get; private set; }
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }
}
