using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 颜色改变事件
    /// </summary>
    public delegate void ColorChangedHandler(object sender, ColorChangeArgs e);

    /// <summary>
    /// 颜色下拉框：每项画出色块与颜色名
    /// </summary>
    public class ColorComboBox : ComboBox
    {
        private static readonly Color[] BasicColors =
        {
            Color.Black, Color.White, Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Orange, Color.Purple,
            Color.Gray, Color.Silver, Color.Maroon, Color.Navy, Color.Teal, Color.Olive, Color.Fuchsia, Color.Aqua,
            SystemColors.Control
        };

        private bool extended;

        /// <summary>
        /// 颜色改变
        /// </summary>
        public event ColorChangedHandler ColorChanged;

        public ColorComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            LoadColors();
        }

        /// <summary>
        /// true：全部已知颜色；false：常用颜色
        /// </summary>
        [DefaultValue(false)]
        public bool Extended
        {
            get { return extended; }
            set
            {
                if (extended == value) return;
                Color color = SelectedColor;
                extended = value;
                LoadColors();
                if (color != Color.Empty) SelectedColor = color;
            }
        }

        /// <summary>
        /// 选中的颜色；不在列表中的颜色会加入列表
        /// </summary>
        public Color SelectedColor
        {
            get { return SelectedItem is Color ? (Color)SelectedItem : Color.Empty; }
            set
            {
                int index = FindColor(value);
                if (index < 0) index = Items.Add(value);
                SelectedIndex = index;
            }
        }

        private void LoadColors()
        {
            BeginUpdate();
            Items.Clear();
            if (extended)
            {
                foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
                {
                    Color color = Color.FromKnownColor(known);
                    if (!color.IsSystemColor && color.A == 255 && FindColor(color) < 0) Items.Add(color);
                }
                Items.Add(SystemColors.Control);
            }
            else
            {
                foreach (Color color in BasicColors) Items.Add(color);
            }
            EndUpdate();
        }

        private int FindColor(Color pColor)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                Color item = (Color)Items[i];
                if (item == pColor || (!pColor.IsSystemColor && !item.IsSystemColor && item.ToArgb() == pColor.ToArgb())) return i;
            }
            return -1;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ColorChanged?.Invoke(this, new ColorChangeArgs(SelectedColor));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color color = (Color)Items[e.Index];
                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 5);
                using (Brush brush = new SolidBrush(color)) e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
                Rectangle text = new Rectangle(swatch.Right + 3, e.Bounds.Y, e.Bounds.Width - swatch.Width - 5, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, color.Name, e.Font, text, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
