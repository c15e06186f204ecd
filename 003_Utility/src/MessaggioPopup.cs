/*
 * Shows a balloon-style pop-up notice whose behaviour is set by OpzioniMessaggioPopup flags read
 * in the constructor. Without StartMinimized, it sizes itself to the message in OnLoad and paints
 * the icon, title and wrapped text inside the balloon shape. With StartMinimized, it first appears
 * as a small semi-transparent icon beside its target. Clicking the icon creates a second, expanded
 * MessaggioPopUp at the same target and hides the icon. The two stay linked through mPopup, so
 * closing either one closes both.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utility.MessaggioPopup;

namespace Utility
{
	public sealed class MessaggioPopUp : Utility.MessaggioPopup.FumettoPopup
	{
		private OpzioniMessaggioPopup mOpzioniTemp;
		private string messaggio;
		private string mTitolo;
		private bool mHScale;
		private bool mVScale;
		private bool mIsEvidenziaTitolo;

		private bool mStartMinimized;
		private bool mIsMinimized;
		/// <summary>
		/// The expanded pop-up opened from the icon. It is non-null only between the click and that
		/// pop-up's close.
		/// </summary>
		private MessaggioPopUp mPopup;

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			if (this.mStartMinimized)
			{
				this.mIsMinimized = true;

				// IconaGrande picks a 24x24 icon instead of 16x16. The transparency key then hides
				// the form background, so only the painted icon shows.
				if ((mOpzioniTemp & OpzioniMessaggioPopup.IconaGrande) == 0)
				{
					this.Size = new Size(16, 16);
				}
				else
				{
					this.Size = new Size(24, 24);
				}

				this.TransparencyKey = this.BackColor;
			}
			else
			{
				// The text area from GetScaleFactor is padded for the rounded corners and the
				// anchor margin. With CornerRadius 8 and AnchorMargin 10, a 200x50 text area gives
				// a 241x90 form.
				Size sz = GetScaleFactor(this.HorizontalScale, this.VerticalScale);
				sz.Width += this.CornerRadius * 2 + 25;
				sz.Height += this.AnchorMargin * 2 + 20;
				this.Size = sz;
			}

			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// While an expanded pop-up exists, closing the icon closes that pop-up instead and
			// skips base.OnClosing. The pop-up's Closed handler then clears mPopup and calls Close
			// again, which reaches the base this time.
			if (this.mPopup != null)
			{
				this.mPopup.Close();
			}
			else
			{
				base.OnClosing(e);			
			}
		}

		protected override void OnClick(EventArgs e)
		{
			if (this.mIsMinimized)
			{
				this.mIsMinimized = false;
				// mIsMinimized is set only when StartMinimized is among the flags, so subtracting
				// it clears exactly that bit. The copy is given 10000 ms, which applies only if
				// the Timeout flag is set.
				OpzioniMessaggioPopup op = (OpzioniMessaggioPopup)(this.mOpzioniTemp - OpzioniMessaggioPopup.StartMinimized);
				this.mPopup = new MessaggioPopUp(this.messaggio, this.Titolo, this.Icon, op, 10000);
				this.mPopup.Closed += new EventHandler(mpopup_Closed);
				this.mPopup.Owner = this.Owner;
				if (this.TargetControl != null)
				{
					this.mPopup.Show(this.TargetControl);
				}
				else if (this.TargetRect != Rectangle.Empty)
				{
					this.mPopup.Show(this.TargetRect);
				}
				this.Hide();
			}
			base.OnClick(e);
		}

		/// <summary>
		/// Clears mPopup before calling Close, so that OnClosing takes the base path instead of
		/// looping back to the finished pop-up.
		/// </summary>
		private void mpopup_Closed(object sender, EventArgs e)
		{
			((MessaggioPopUp)sender).Closed -= new EventHandler(this.mpopup_Closed);
			this.mPopup = null;
			this.Close();
		}

		public override void Show(Rectangle rect)
		{
			if (this.mStartMinimized)
			{
				if (rect.IsEmpty)
				{
					throw new ArgumentException();
				}
				// Show then Hide runs OnLoad once, so Width and Height are already the icon size
				// when the location is computed. For Right 500, Top 100, Height 40 and a 16-pixel
				// icon, the icon lands at (484, 112).
				this.Show();
				this.Hide();
				base.Location = new Point(rect.Right - this.Width, rect.Top + (rect.Height - this.Height) / 2);
				base.TargetRect = rect;
				if (!this.Visible)
				{
					this.Show();
					return;
				}
			}
			else
			{
				base.Show(rect);
			}
		}

		public override void Show(Control control)
		{			
			if (this.mStartMinimized)
			{
				if (control == null)
				{
					throw new ArgumentNullException("control");
				}
				this.Show();
				this.Hide();

				// Failures while positioning are swallowed, and an invisible control leaves the
				// icon hidden. Otherwise the icon goes at the top-right corner of the control's
				// client area, in screen coordinates.
				try
				{
					if (control.Visible)
					{
						Rectangle rect = control.ClientRectangle;
						rect = control.RectangleToScreen(rect);
						this.Location = new Point(rect.Right - this.Width, rect.Top);
						base.TargetControl = control;
						
						if (!this.Visible)
						{
							this.Show();
						}
					}
				}
				catch { }					

				
			}
			else
			{
				base.Show(control);
			}
		}
		#endregion Overrides		

		#region Private Methods
		/// <summary>
		/// Width is the single-line text width when HorizontalScale is on and 0 otherwise, clamped
		/// between 110 and a fifth of the screen width. Height is the text wrapped at that width
		/// when VerticalScale is on, clamped between 50 and a third of the screen height. On a
		/// 1920x1080 screen the limits are 384x359.
		/// </summary>
		private Size GetScaleFactor(bool hScale, bool vScale)
		{

			Rectangle rect = Screen.GetBounds(this);
			Size maxSize = new Size((int)(0.2 * rect.Width), (int)(0.33333 * rect.Height));
			Size minSize = new Size(110, 50);
			Size size = Size.Empty;
			Font fnt = this.Font; ;
			Graphics gfx = this.CreateGraphics();
			if (this.HorizontalScale)
			{
				size.Width = gfx.MeasureString(this.Message, fnt).ToSize().Width;
			}
			if (size.Width > maxSize.Width)
			{
				size.Width = maxSize.Width;
			}
			else if (size.Width < minSize.Width)
			{
				size.Width = minSize.Width;
			}
			SizeF sizeF = new SizeF(size.Width , 1000);
			if (this.VerticalScale)
			{
				size.Height = gfx.MeasureString(this.Message, fnt, sizeF).ToSize().Height;
			}
			if (size.Height > maxSize.Height)
			{
				size.Height = maxSize.Height;
			}
			else if (size.Height < minSize.Height)
			{
				size.Height = minSize.Height;
			}
			gfx.Dispose();
			return size;			
		}

		/// <summary>
		/// Hovering brings the minimized icon to full opacity. OnMouseLeave returns it to 0.7.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			if (this.mIsMinimized)
			{
				this.Opacity = 1;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (this.mIsMinimized)
			{
				this.Opacity = 0.7;
			}
		}

		/// <summary>
		/// With NoBaloon, a plain rectangle replaces the base balloon shape. Width-1 and Height-1
		/// keep the right and bottom edges inside the form.
		/// </summary>
		protected override GraphicsPath PreparePath()
		{
			GraphicsPath p;
			if (this.NoBaloon)
			{
				p = new GraphicsPath();
				p.AddRectangle(new Rectangle(0, 0, this.Width - 1, this.Height - 1));
			}
			else
			{
				p = base.PreparePath();
			}

			return p;
		}
		#endregion Private Methods

		#region Public Properties

		public override bool NoBaloon
		{
			get
			{
				return ((mOpzioniTemp & OpzioniMessaggioPopup.NoBaloon) == OpzioniMessaggioPopup.NoBaloon);
			}
		}
	
		protected override void OnPaint(PaintEventArgs e)
		{
			// The minimized icon is stretched over the whole form. The system Information icon is
			// used when no icon was given.
			if (this.mIsMinimized)
			{
				e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
				if (this.Icon != null)
				{					
					using (Bitmap bmp = this.Icon.ToBitmap())
						e.Graphics.DrawImage(bmp, 0, 0, this.Width, this.Height);
				}
				else
				{					
					using (Bitmap bmp = SystemIcons.Information.ToBitmap())
						e.Graphics.DrawImage(bmp, 0, 0, this.Width, this.Height);
				}
			}
			else
			{
				base.OnPaint(e);

				Graphics g = e.Graphics;
				Rectangle rect = this.GetBalloonBounds();
				Icon icon = this.Icon;
				string title = this.Titolo;
				string text = this.Message;
				// Layout starts at the balloon bounds, or at the form origin with NoBaloon. With
				// bounds at (0,10), the icon goes at (12,17), the title at (34,19) and the text at
				// (12,39), and the text is 26 pixels narrower than the bounds.
				Point pos = rect.Location;
				if (this.NoBaloon)
				{
					pos = new Point(0,0);
				}

				Rectangle iconRect = Rectangle.Empty;
				Rectangle titleRect = Rectangle.Empty;
				Rectangle textRect = Rectangle.Empty;

				pos.X += 12;
				pos.Y += 7;
				if (icon != null)
				{
					iconRect = new Rectangle(pos, new Size(16,16));
				}

				pos.X += 22;
				pos.Y = pos.Y;
				if (title != string.Empty)
				{					
					titleRect = new Rectangle(new Point(pos.X, pos.Y + 2), new Size(rect.Width - 60, 15));
				}

				pos.X -= 22;
				pos.Y += 22;
				if (text != string.Empty)
				{
					textRect = new Rectangle(pos, new Size(rect.Width - pos.X*2-2, rect.Height - pos.Y + this.AnchorMargin));
				}


				g.SmoothingMode = SmoothingMode.AntiAlias;

				StringFormat format = new StringFormat();
				format.Trimming = StringTrimming.EllipsisCharacter;

				if (icon != null)
					g.DrawIcon(icon, iconRect);				

				if (title != null)
				{
					if (!IsEvidenziaTitolo)
					{
						using (Font boldFont = new Font(this.Font, FontStyle.Bold))
							g.DrawString(title, boldFont, Brushes.Black, titleRect, format);
					}
					else
					{
						using (Font boldFont = new Font(this.Font, FontStyle.Bold))
							g.DrawString(title, boldFont, Brushes.Red, titleRect, format);		
					}
				}
		
				
				if (text != null)
					g.DrawString(text, this.Font, Brushes.Black, textRect, format);

				format.Dispose();				
			}
		}

		#endregion Public Properties

		#region Public Methods

		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Balloon
			// 
			AnchorPoint = new System.Drawing.Point(30, 13);
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(300, 300);
			Location = new System.Drawing.Point(0, 0);
			this.Name = "MessageBalloon";
			this.ResumeLayout(false);
		}

		#region Construction / Destruction
		public MessaggioPopUp()
		{
			messaggio = string.Empty;
			this.mTitolo = string.Empty;
			this.mHScale = false;
			this.mVScale = false;
			InitializeComponent();
		}

		public MessaggioPopUp(string messaggio, string titolo, Icon icona, OpzioniMessaggioPopup options, int timeoutChiusura = 10000)
		{
			// Each flag sets one property. Timeout gets timeoutChiusura only when its flag is set,
			// and 0 otherwise.
			mOpzioniTemp = options;
			this.Message = messaggio;
			this.Titolo = titolo;
			this.Icon = icona;


			this.AnchorQuadrant = Utility.MessaggioPopup.AnchorQuadrant.Auto;
			this.HorizontalScale = (options & OpzioniMessaggioPopup.HorizontalAutoScale) == OpzioniMessaggioPopup.HorizontalAutoScale;
			this.VerticalScale = (options & OpzioniMessaggioPopup.VerticalAutoScale) == OpzioniMessaggioPopup.VerticalAutoScale;
			this.AllowObscure = (options & OpzioniMessaggioPopup.AllowObscure) == OpzioniMessaggioPopup.AllowObscure;
			this.Timeout = (options & OpzioniMessaggioPopup.Timeout) == OpzioniMessaggioPopup.Timeout ? timeoutChiusura : 0;

			this.IsEvidenziaTitolo = (options & OpzioniMessaggioPopup.EvidenziaTitolo) == OpzioniMessaggioPopup.EvidenziaTitolo ;

			if ((options & OpzioniMessaggioPopup.BigFont) == OpzioniMessaggioPopup.BigFont)
			{
				this.Font = new Font(this.Font.FontFamily, 10);
			}

			this.mStartMinimized = (options & OpzioniMessaggioPopup.StartMinimized) == OpzioniMessaggioPopup.StartMinimized;
			// The minimized icon gets no close box and no close-on-click, because a click must
			// expand it.
			if (this.mStartMinimized)
			{
				this.CloseBox = false;					
				this.CloseOnClick = false;
				this.Opacity = 0.7;			
			}
			else
			{	
				this.CloseBox = (options & OpzioniMessaggioPopup.ShowCloseButton) == OpzioniMessaggioPopup.ShowCloseButton;
				this.CloseOnClick = (options & OpzioniMessaggioPopup.CloseHideOnClick) == OpzioniMessaggioPopup.CloseHideOnClick;
			}

		}


		#endregion Construction / Destruction

		#endregion Public Methods

		#region Public Properties

		[Localizable(true)]
		[Description("The output message")]
		public string Message
		{
			get
			{
				return messaggio;
			}
			set
			{
				messaggio = value;
			}
		}

		[Localizable(true)]
		[Description("Titolo del messaggio.")]

		public string Titolo
		{
			get
			{
				return this.mTitolo;
			}
			set
			{
				this.mTitolo = value;
			}
		}
		
		[Description("Horizontal scaling method.")]
		[DefaultValue((true))]
		public bool HorizontalScale
		{
			get
			{
				return this.mHScale;
			}
			set
			{
				this.mHScale = value;
			}
		}

		
		[Description("Vertical scaling method.")]
		[DefaultValue((true))]
		public bool VerticalScale
		{
			get
			{
				return this.mVScale;
			}
			set
			{
				this.mVScale = value;
			}
		}

		[Description("Evidenzia il titolo.")]
		[DefaultValue((false))]
		public bool IsEvidenziaTitolo
		{
			get
			{
				return this.mIsEvidenziaTitolo;
			}
			set
			{
				this.mIsEvidenziaTitolo = value;
			}
		}

		#endregion Public Properties
	}
}
