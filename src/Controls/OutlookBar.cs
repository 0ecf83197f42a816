/*
 * Draws a column of equal-height buttons and turns mouse positions into button indexes. Mouse
 * moves and leaves update hoverIndex, clicks update selectedIndex, and each change invalidates the
 * control so OnPaint redraws every button with its selected and hover flags. A click on an enabled
 * button also raises ButtonClicked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Bulk_Image_Resizer.Controls
{
	public delegate void OutlookBarButtonClickHandler(OutlookBar sender, OutlookBarButton button);

	/// <summary>
	/// A column of OutlookBarButtons, one under another. The button under the mouse is drawn
	/// hovered; a click selects it and raises ButtonClicked.
	/// </summary>
	public class OutlookBar : Control
	{
		/// <summary>
		/// Buttons are painted and hit-tested in list order, so the i-th button covers y from
		/// i*buttonHeight up to (i+1)*buttonHeight - 1.
		/// </summary>
		private readonly List<OutlookBarButton> buttons = new List<OutlookBarButton>();
		private int buttonHeight = 30;
		/// <summary>
		/// -1 means no button; painting compares each index with these fields, so an out-of-range
		/// value highlights nothing.
		/// </summary>
		private int selectedIndex = -1;
		private int hoverIndex = -1;

		public event OutlookBarButtonClickHandler ButtonClicked;

		public OutlookBar()
		{
			// Every hover change repaints the whole bar, so double buffering keeps it from
			// flickering, and ResizeRedraw repaints it on resize.
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			GradientButtonNormalLight = Color.FromArgb(240, 244, 253);
			GradientButtonNormalDark = Color.FromArgb(190, 206, 232);
			GradientButtonHoverLight = Color.FromArgb(255, 252, 222);
			GradientButtonHoverDark = Color.FromArgb(255, 215, 120);
			GradientButtonSelectedLight = Color.FromArgb(255, 217, 170);
			GradientButtonSelectedDark = Color.FromArgb(251, 160, 72);
		}

		public int ButtonHeight
		{
			get { return buttonHeight; }
			set { buttonHeight = value; Invalidate(); }
		}

		public Color GradientButtonNormalLight { get; set; }
		public Color GradientButtonNormalDark { get; set; }
		public Color GradientButtonHoverLight { get; set; }
		public Color GradientButtonHoverDark { get; set; }
		public Color GradientButtonSelectedLight { get; set; }
		public Color GradientButtonSelectedDark { get; set; }

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set { selectedIndex = value; Invalidate(); }
		}

		public void AddButton(OutlookBarButton button)
		{
			button.Parent = this;
			buttons.Add(button);
			Invalidate();
		}

		/// <summary>
		/// With buttonHeight 30 and three buttons, y 75 gives 2 and y 95 gives 3, which is past the
		/// list, so the result is -1. The y &gt;= 0 test is needed because integer division
		/// truncates toward zero, so y -10 would otherwise give 0.
		/// </summary>
		private int IndexAt(int y)
		{
			int index = y / buttonHeight;
			return y >= 0 && index < buttons.Count ? index : -1;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int i = 0; i < buttons.Count; i++)
				buttons[i].PaintButton(e.Graphics, 1, i * buttonHeight, i == selectedIndex, i == hoverIndex);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int index = IndexAt(e.Y);
			// The bar is repainted only when the hovered button changes, not on every pixel of
			// movement.
			if (index != hoverIndex)
			{
				hoverIndex = index;
				Invalidate();
			}
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			hoverIndex = -1;
			Invalidate();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			int index = IndexAt(e.Y);
			// Clicks below the last button or on a disabled one change neither the selection nor
			// raise the event.
			if (index < 0 || !buttons[index].Enabled)
				return;
			// Going through the property invalidates the bar, so the new selection is drawn even
			// when no handler is attached.
			SelectedIndex = index;
			if (ButtonClicked != null)
				ButtonClicked(this, buttons[index]);
		}
	}
}
