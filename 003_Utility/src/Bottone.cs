namespace Utility
{
	using System;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.ComponentModel;

	public class Bottone : Control, 	IButtonControl
	{		
		public enum TipoBottone
		{
			Normale = 0,
			DropDownList = 1,  // creato nel client con la funzione statica CreaLista, aggiungere nuovi membri successivamente
			DropDownButton = 2
		}		

		#region Membri

		#region design

		public const int LeftMargin = 7;
		public const int TextMargin = 7;
		public const int LarghezzaFreccia = 12;
		#endregion

		#region design
		private ToolTip textToolTip = null;
		protected bool mShowToolTip = false;

		#endregion design

		private System.ComponentModel.Container components;
		private StatoControllo stato;
		private TipoBottone tipoBottone;
		private Rectangle bounds;
		private Image image;
		private bool mAdattaFont = true;
		
		private StringFormat sf;
		private bool inRidimensionamento;
		private bool tastoPremuto;
		
		// Instance variables
		private bool isDefault;
		private DialogResult dialogResult;
		private ImageList imageList;
		private int imageIndex = -1;

		
		// Methods
		
		/// <summary>Creates a new instance of the <see cref="Bottone" /> class.</summary>
		public Bottone()
		{
			SetStyle (ControlStyles.DoubleBuffer, true);
			SetStyle (ControlStyles.AllPaintingInWmPaint , true);
			SetStyle (ControlStyles.UserPaint, true);
			SetStyle (ControlStyles.SupportsTransparentBackColor, true);
			SetStyle (ControlStyles.StandardDoubleClick, false);
			SetStyle (ControlStyles.Selectable, true);			
			Size = new System.Drawing.Size(73, 23);
			textToolTip = new ToolTip();
		}


		[DefaultValue (BottoneXP.TipoBottone.Normale)]
		public TipoBottone Tipo
		{
			get { return tipoBottone; }
			set { tipoBottone = value; }
		}


		/// <summary>Gets or sets the image that is displayed on a <see cref="Bottone" />.</summary>
		public Image Image
		{
			get { return image; }
			set 
			{ 
				image = value;
				imageIndex = -1;
				Invalidate();
			}
		}


		/// <summary>Gets or sets the index value of the icon that is displayed on a <see cref="Bottone" />.</summary>
		public int ImageIndex
		{
			get { return imageIndex; }
			set 
			{ 
				if (imageList != null && value >= 0 && value < imageList.Images.Count)
				{
					imageIndex = value;
					image = imageList.Images[imageIndex];
				}
			}
		}


		/// <summary>Gets or sets the image list from which the <see cref="Bottone" /> control gets its images.</summary>
		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; imageIndex  = -1;}
		}


		/// <summary>Gets or sets the text associated with the <see cref="Bottone" />.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value;  Invalidate(); }
		}


		/// <summary>Gets or sets a value indicating whether the  Text proprierty of a Bottone has to be dimensionated</summary>
	    public bool AdattaFont
		{
			get {return mAdattaFont;} set {mAdattaFont = value;}
		}	

		#region Eventi

		/// <summary>Raises the <see cref="ClickListaDiscesa" /> event.</summary>
		/// <param name="e">A <see cref="EventArgs" />, containing the event data.</param>
		protected virtual void OnClickListaDiscesa (EventArgs e)
		{
			if (ClickListaDiscesa != null)
				ClickListaDiscesa(this, e);
		}

		#endregion

		#endregion membri


		#region Metodi

		#region Gestione Eventi
		#region design
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
				if( textToolTip != null )
				{
					textToolTip.Dispose();
					textToolTip = null;
				}
				if( sf != null )
				{
					sf.Dispose();
					sf = null;
				}
			}
			base.Dispose( disposing );
		}
		#endregion design
	
		/// <summary>Raises the <see cref="Control.MouseEnter" /> event.</summary>
		/// <param name="e">A <see cref="EventArgs" />, containing the event data.</param>
		protected override void OnMouseEnter(EventArgs e)
		{
			stato = StatoControllo.MouseOver;
			Invalidate();
			//design
			if( ! DesignMode && mShowToolTip && textToolTip != null)
			{
				textToolTip.Show(this.Text, this);
			}
			base.OnMouseEnter(e);
		}


		/// <summary>Raises the <see cref="Control.MouseLeave" /> event.</summary>
		/// <param name="e">A <see cref="EventArgs" />, containing the event data.</param>
		protected override void OnMouseLeave(EventArgs e)
		{
			stato = StatoControllo.Normale;
			//design
			if( textToolTip != null)
				textToolTip.Hide( this);
			
			Invalidate();
			base.OnMouseLeave(e);
		}


		/// <summary>Raises the <see cref="Control.MouseDown" /> event.</summary>
		/// <param name="e">A <see cref="MouseEventArgs" /> that contains data the about the event.</param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
			{
				isLeftClick = true;
				base.OnMouseDown(e);
				return;
			}
			if (bounds.Contains(e.X, e.Y))
			{
				stato = StatoControllo.Premuto;
				if (CanFocus)
				{
					Focus();					
				}
			}
			else
			{
				stato = StatoControllo.Normale;
			}

			Invalidate (bounds);

			base.OnMouseDown(e);
		}


		/// <summary>Raises the <see cref="Control.Enter" /> event.</summary>
		/// <param name="e">An <see cref="EventArgs" />, containing the event data.</param>
		protected override void OnEnter(EventArgs e)
		{
			Invalidate(bounds);
			base.OnEnter (e);
		}


		/// <summary>Raises the <see cref="Control.Leave" /> event.</summary>
		/// <param name="e">An <see cref="EventArgs" />, containing the event data.</param>
		protected override void OnLeave(EventArgs e)
		{
			Invalidate(bounds);
			base.OnLeave (e);
		}


		/// <summary>Raises the <see cref="Control.MouseUp" /> event.</summary>
		/// <param name="e">A <see cref="MouseEventArgs" /> that contains the event data.</param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				stato = StatoControllo.Normale;		
				Invalidate(bounds);
			}
			base.OnMouseUp(e);
		}


		private void DisegnaFreccia(Graphics g, bool disabilitato, bool mostraSeparatore)
		{
			Rectangle r = ClientRectangle;
			int larghezzaFreccia = LarghezzaFreccia;
			int left = r.Right - larghezzaFreccia - 2;
			int top = r.Top + 2;
			int height = r.Height - 4;
			Point[] points = new Point[3];
			
			points[0] = new System.Drawing.Point(left + larghezzaFreccia / 2 -2, top + height / 2 -1);//anche un punto solo sarebbe sufficiente, ma cosí sembra più grande
			points[1] = new System.Drawing.Point(left + larghezzaFreccia / 2 +3, top + height / 2 -1);//anche un punto solo sarebbe sufficiente, ma cosí sembra più grande
			points[2] = new System.Drawing.Point(left + larghezzaFreccia / 2 , top + height / 2 -1 + 3);

			if (disabilitato)
			{
				g.FillPolygon(new SolidBrush(System.Drawing.SystemColors.ControlDark), points);
				if (mostraSeparatore)
				{
					using(Pen p = new Pen(Tema.Corrente.BordoControlli))
						g.DrawLine(p, left, 3, left, height);	
				}
			}
			else
			{
				g.FillPolygon(Brushes.Black, points);
				if (mostraSeparatore)
				{
					g.DrawLine(System.Drawing.Pens.DarkGray, left, 5, left, height-2);
					g.DrawLine(System.Drawing.Pens.White, left+1, 5, left+1, height-2);
				}
			}
		}

		/// <summary>Raises the <see cref="Control.Paint" /> event.</summary>
		/// <param name="e">A <see cref="PaintEventArgs" /> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			int left = 0;
			int top=0;
			PointF textPoint;
			if (sf.Alignment != StringAlignment.Center) 
				sf.Alignment = StringAlignment.Center;
			Rectangle r = new Rectangle(0, 0, Width, Height);
			r.Inflate(-1 ,-1);

			MetodiComuni.DisegnaBottone(e.Graphics, r, Text, Font, Image, null, null, Parent.BackColor, stato, sf, Enabled, ContainsFocus, false, true, StileBottone.Normale, mAdattaFont, 0);

			int cWidth = Width;
			int cHeight= Height;

			// calculate position of image and string
			if (image != null)
			{
				if (Text.Length == 0)
					left = (cWidth - image.Width) /2;
				else
					left = LeftMargin;

				top = (cHeight - image.Height) / 2;
				textPoint = new PointF(LeftMargin + image.Width + TextMargin, (cHeight - Font.Height) / 2);
			}
			else
			{
				SizeF textSize = e.Graphics.MeasureString(Text.Replace("&", ""), Font);
				float textWidth = textSize.Width;					
				textPoint = new PointF((cWidth - textWidth) / 2, (cHeight - Font.Height) / 2f);
			}

			if (tipoBottone == TipoBottone.DropDownList)
				textPoint.X = textPoint.X - 6;

			e.Graphics.CompositingQuality = CompositingQuality.GammaCorrected;

			if (!Enabled)
			{
				if (image != null)
					ControlPaint.DrawImageDisabled(e.Graphics, image, left, top, BackColor);

				if (image != null || tipoBottone == TipoBottone.DropDownList)
				{
					using(SolidBrush b = new SolidBrush( Color.FromArgb( 93 ,93 ,93 )))		
						e.Graphics.DrawString( Text, Font, b , textPoint, sf);
				}
				else
				{
					using (StringFormat sf2 = new StringFormat(sf))
					{
						sf2.Alignment = StringAlignment.Center;
						sf2.LineAlignment = StringAlignment.Center;
						sf2.Trimming = StringTrimming.EllipsisCharacter;
						
						Font font = MetodiComuni.AdattaFont(e.Graphics, this.Text, Font, bounds.Size, sf2, false);
					

						System.Drawing.SizeF textSize;
					

						using (SolidBrush b = new SolidBrush(Color.FromArgb(93, 93 ,93)))
						{
							e.Graphics.DrawString( Text, font, b , bounds, sf2);
						}

						textSize = System.Windows.Forms.TextRenderer.MeasureText(Text.Replace("&", ""), font, bounds.Size, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping |TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);

						//Design
						mShowToolTip = ClientRectangle.Width < textSize.Width || ClientRectangle.Height < textSize.Height;
					}
				}			
			}
			else //enabled
			{

				if (tipoBottone == TipoBottone.DropDownList || tipoBottone == TipoBottone.DropDownButton)
				{
					DisegnaFreccia(e.Graphics, false, tipoBottone == TipoBottone.DropDownList);
				}

				if (image != null)
				{
					if (tipoBottone == TipoBottone.DropDownList)
						e.Graphics.DrawImage(image, left - 6 + 1, top);
					else
						e.Graphics.DrawImage(image, left, top, image.Width, image.Height);
				}

				if (image != null || tipoBottone == TipoBottone.DropDownList)
				{
					e.Graphics.DrawString( Text, Font, SystemBrushes.ControlText, textPoint, sf);
				}
				else
				{					
					// Draw text without an image

					using (StringFormat sf2 = new StringFormat(sf))
					{
						sf2.Alignment = StringAlignment.Center;
						sf2.LineAlignment = StringAlignment.Center;
						sf2.Trimming = StringTrimming.EllipsisCharacter;
						sf2.HotkeyPrefix = HotkeyPrefix.None;

						Font font = MetodiComuni.AdattaFont(e.Graphics, this.Text, Font, bounds.Size, sf2, false);
						
						e.Graphics.DrawString( Text, font, SystemBrushes.ControlText , bounds, sf2);						

						System.Drawing.SizeF textSize;

						textSize = System.Windows.Forms.TextRenderer.MeasureText(Text.Replace("&", ""), font, bounds.Size, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping |TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);

						//Design
						mShowToolTip = ClientRectangle.Width < textSize.Width || ClientRectangle.Height < textSize.Height;

					}
				}				
			}
		}
		#endregion Gestione Eventi

		#region Gestione Click
		private bool isLeftClick;

		// Support raising the event from code
		/// <summary>Raises the <c>Click</c> event.</summary>
		/// <param name="e">An <see cref="EventArgs" /> that contains the event data.</param>
		protected override void OnClick(EventArgs e) 
		{
			if (isLeftClick)
			{
				isLeftClick = false;
				return;
			}

			if (tipoBottone == TipoBottone.DropDownButton)
			{
				OnClickListaDiscesa(EventArgs.Empty);
				return;
			}

			Point pos = System.Windows.Forms.Control.MousePosition;
			pos = PointToClient(pos);
			
			if (tipoBottone == TipoBottone.DropDownList && pos.X > (this.Width - LarghezzaFreccia))
			{				
				OnClickListaDiscesa(EventArgs.Empty);
				return;
			}

			if (stato == StatoControllo.Premuto)
			{
				stato = StatoControllo.Normale;
				Invalidate(bounds);
			}
			if (dialogResult != DialogResult.None)
			{
				FindForm().DialogResult = DialogResult;
			}

			base.OnClick (e);
		}

		public event EventHandler ClickListaDiscesa;

		#endregion Gestione Click

		/// <summary> Invoked when the parent of the control changes. </summary>
		protected override void OnParentChanged(EventArgs e)
		{

			if (Parent == null) return;

			int width = Width;
			int height = Height;
			
			bounds = new Rectangle(0, 0, width, height);

			Point[] points = 
				{	new Point(1, 0), 
					new Point(width- 1, 0),
					new Point(width - 1, 1),
					new Point(width, 1),
					new Point(width, height-1),
					new Point(width - 1, height - 1), 
					new Point(width - 1, height),
					new Point(1, height),
					new Point(1, height - 1),
					new Point(0, height - 1),
					new Point(0, 1),
					new Point(1, 1)
				};

			using (GraphicsPath Path = new GraphicsPath())
			{
				Path.AddLines(points);
				Path.CloseFigure();
				Region = new Region(Path);
			}

			if (!inRidimensionamento)
				BackColor = Color.FromArgb(0, Parent.BackColor);
			if (sf != null)
				sf.Dispose();
			sf = new StringFormat();
			sf.HotkeyPrefix = HotkeyPrefix.Show;

			if (!inRidimensionamento)
				base.OnParentChanged (e);
		}


		/// <summary>Raises the <see cref="Control.KeyDown" /> event</summary>
		/// <param name="ke"></param>
		protected override void OnKeyDown(KeyEventArgs ke) 
		{
			if ((ke.KeyData == Keys.Return || ke.KeyData == Keys.Space) && !tastoPremuto) 
			{
						tastoPremuto = true;
						OnClick(EventArgs.Empty);
			}
			base.OnKeyDown (ke);
		}

		/// <summary>Raises the <see cref="Control.KeyUp" /> event</summary>
		/// <param name="ke"></param>
		protected override void OnKeyUp(KeyEventArgs ke)
		{
			if (ke.KeyCode == Keys.Return || ke.KeyCode == Keys.Space)
				tastoPremuto = false;
			stato = StatoControllo.Normale;
			Invalidate();
			base.OnKeyUp (ke);
		}

		/// <summary>Raises the <see cref="Control.LostFocus" /> event</summary>
		/// <param name="e"></param>
		protected override void OnLostFocus(EventArgs e)
		{
			tastoPremuto = false;
			base.OnLostFocus(e);
		}

		/// <summary>Raises the <see cref="Control.Resize" /> event</summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			bounds = new Rectangle(0,0,Width,Height);
			inRidimensionamento = true;
			try
			{
				OnParentChanged(e);	
			}
			finally
			{
				inRidimensionamento = false;
			}
			Invalidate(bounds);
			base.OnResize(e);

		}

		/// <summary>Determines whether this character is a Mnemonic</summary>
		/// <param name="charCode">
		/// The character that possibly contains a mnemonic. 
		/// It must be the exact-case character
		/// you're looking for. 
		///</param>
		/// <returns></returns>
		protected override bool ProcessMnemonic(char charCode)
		{
			if (IsMnemonic(charCode, base.Text))
			{
				this.PerformClick();
				return true;
			}
			return base.ProcessMnemonic(charCode);
		}



		/// <summary>Simulates a Button Click</summary>		
		public void PerformClick()
		{
			if(CanSelect)
			{
				OnClick(EventArgs.Empty);
			}
		}


		/// <summary>Notifies the control of its status as the default button.</summary>
		public void NotifyDefault(bool value)
		{

			isDefault = value;
			Invalidate();
		}


		/// <summary>Gets or sets the dialog result for the button control.</summary>
		public DialogResult DialogResult
		{
			get {	return dialogResult; }
			set { dialogResult = value;	}
		}




		#endregion Metodi
	}
}
