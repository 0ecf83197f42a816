/*
 * Represents one entry of an OutlookBar. It holds the entry's text, image, tag and enabled flag,
 * and takes its size and colors from the owning bar. Setting Text or Image asks that bar to
 * repaint. The bar calls PaintButton with the selection and hover state to draw a gradient
 * background, then the text and an icon.
 */
using System.Drawing;
using System.ComponentModel;

namespace Bulk_Image_Resizer.Controls
{
	public class OutlookBarButton
	{
		protected int height;
		protected Image image;
		protected OutlookBar parent;
		protected object tag;
		protected string text;
		private bool enabled = true;

		public OutlookBarButton()
		{
			// The parameterless constructor creates its own bar, so the setters and PaintButton
			// can use parent even when no owner was given.
			parent = new OutlookBar();
			text = "";
		}

		public OutlookBarButton(OutlookBar parent)
		{
			this.parent = parent;
			text = "";
		}

		[Description("Indicates wether the button is enabled")]
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Enabled {
            get { return enabled; }
            set { enabled = value; }
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The image that will be displayed on the button")]
		[Category("Data")]
		public Image Image
		{
			get
			{
				return image;
			}
			set
			{
				image = value;
				// Invalidate makes the owning bar repaint so the new image shows.
				parent.Invalidate();
			}
		}

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("User-defined data to be associated with the button")]
		public object Tag {
            get { return tag; }
            set { tag = value; }
        }

        internal OutlookBar Parent
		{
			get
			{
				return parent;
			}

			set
			{
				parent = value;
			}
		}

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The text that will be displayed on the button")]
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
				parent.Invalidate();
			}
		}

		public int Height
		{
			get
			{
				// Falls back to 30 pixels only when Parent has been set to null.
				if (parent != null)
					return parent.ButtonHeight;
				else
					return 30;
			}
		}

		public int Width
		{
			get
			{
				// Leaves two pixels of the bar's width unused, e.g. a 200-wide bar gives 198-wide
				// buttons.
				if (parent != null)
					return parent.Width - 2;
				else
					return 60;
			}
		}

		public void PaintButton(Graphics graphics, int x, int y, bool IsSelected, bool IsHovering)
		{
			Brush brush;
			// Angle 90 makes each gradient run from top to bottom across this row, starting at the
			// first color given.
			Rectangle rect = new Rectangle(0,y,Width,Height);

			if (enabled)
			{
                if (IsSelected)
                {
                    // Hovering over the selected button swaps the selected colors, putting the
                    // dark one on top.
                    if (IsHovering)
                        brush=new System.Drawing.Drawing2D.LinearGradientBrush(rect, parent.GradientButtonSelectedDark, parent.GradientButtonSelectedLight, 90);
                    else
                        brush=new System.Drawing.Drawing2D.LinearGradientBrush(rect, parent.GradientButtonSelectedLight, parent.GradientButtonSelectedDark, 90);
                }
                else if (IsHovering)
                        brush=new System.Drawing.Drawing2D.LinearGradientBrush(rect, parent.GradientButtonHoverLight, parent.GradientButtonHoverDark, 90);
                    else
                        brush=new System.Drawing.Drawing2D.LinearGradientBrush(rect, parent.GradientButtonNormalLight, parent.GradientButtonNormalDark, 90);
			}
			else
                brush=new System.Drawing.Drawing2D.LinearGradientBrush(rect, parent.GradientButtonNormalLight, parent.GradientButtonNormalDark, 90);

            graphics.FillRectangle(brush, x, y, Width, Height);
            // A new brush is made on each paint and released here.
            brush.Dispose();

            if (text.Length > 0)
                graphics.DrawString(Text, parent.Font, Brushes.Black, 36, (y + (Height / 2) - (parent.Font.Height / 2)));

            if (image != null)
                graphics.DrawImage(image, 18 - (image.Width / 2), y + (Height / 2) - (image.Height / 2), image.Width, image.Height);
		}
	}
}
