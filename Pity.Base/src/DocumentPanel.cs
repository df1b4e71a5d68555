using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Pity.Base
{
	/// <summary>
	/// Moduł dokumentu na którym są przyklejone wszystkie strony
	/// </summary>
	public class DocumentPanel : Pity.Base.Controls.DoubleBufferPanel
	{
		const int PAGE_MARGIN = 20;
		const int PAGE_HEADER_HEIGHT = 25;
		const int WM_HSCROLL = 0x0114;
		const int WM_VSCROLL = 0x0115;


		public delegate void DocumentScrollDelegate(List<int> VisiblePagePanel, List<Rectangle> VisiblePagePanelRect);
		public delegate void DocumentThumbClickDelegate(float percent, int page);

		public event DocumentScrollDelegate DocumentScroll;
		public event DocumentThumbClickDelegate DocumentThumbClick;

		//Pole z aktualnym indeksem w dokumencie
		private int m_iActiveDocumentField;
		private Documents.Document m_document;

		public Documents.Document Document
		{
			get { return m_document; }
			set { m_document = value; }
		}
		List<int> m_VisiblePagePanel = new List<int>();
		List<Rectangle> m_VisiblePagePanelRect = new List<Rectangle>();

		float m_pageCaptionFontSize = 14;
		public DocumentPanel()
		{
		}


		protected override Point ScrollToControl(Control activeControl)
		{
			Point p = new Point();
			if (activeControl is PagePanel)
			{

				if (!(activeControl as PagePanel).IsScrollable)
				{
					p = DisplayRectangle.Location;
				}
				else
				{
					p = base.ScrollToControl(activeControl);
				}
			}
			else
			{
				return base.ScrollToControl(activeControl);
			}
			return p;
		}


		public float PageCaptionFontSize
		{
			get { return m_pageCaptionFontSize; }
			set { m_pageCaptionFontSize = value; }
		}

		public void FireDocumentThumbClick(float percent, int page)
		{
			if (DocumentThumbClick != null)
				DocumentThumbClick(percent, page);
		}

		void CalcVisiblePagePanelRect()
		{
			m_VisiblePagePanelRect.Clear();
			m_VisiblePagePanel.Clear();
			//Tworzymy prostokąt w układzie całego scrola
			Rectangle rParent = ClientRectangle;
			//przelatujemy wszystkie dzieca
			for (int iC = 0; iC < this.Controls.Count; iC++)
			{
				PagePanel pp = (PagePanel)Controls[iC];
				Rectangle rChild = new Rectangle(pp.Location, pp.Size);

				//część wspólna prostokątów, jeżeli puste to znaczy znaczy że pagepanel jest poza oknem i mamy go ominąć
				Rectangle rIntersect = Rectangle.Intersect(rChild, rParent);

				if (rIntersect != Rectangle.Empty)
				{
					rIntersect.X = 0;
					if (rChild.Y < 0)
						rIntersect.Y = -rChild.Y;
					else
						rIntersect.Y = 0;
					m_VisiblePagePanelRect.Add(rIntersect);
					m_VisiblePagePanel.Add(iC);
				}
			}
		}

		/// <summary>
		/// Wywołuje scroll dokumentu z informacją które strony są widoczne i jakie fragmenty strony 
		/// </summary>
		public void FireDocumentScroll()
		{

			if (DocumentScroll != null)
			{

				CalcVisiblePagePanelRect();
				DocumentScroll(m_VisiblePagePanel, m_VisiblePagePanelRect);
			}
		}

		public bool ChildReallyVisible(Control child)
		{

			Point childLocationInParent = PointToClient(child.PointToScreen(Point.Empty));


			for (int i = 1; i <= child.Height; i++)
			{

				if (GetChildAtPoint(new Point(childLocationInParent.X,
											  childLocationInParent.Y + i)) == child)
				{
					return true;
				}
			}

			return false;
		}




		protected override bool IsInputKey(Keys keyData)
		{

			switch (keyData)
			{
				case Keys.Escape:
				case Keys.Prior:
				case Keys.Next:
				case Keys.Up:
				case Keys.Down:
					return true;

				default:
					return base.IsInputKey(keyData);
			}
		}

		/// <summary>
		/// Przesunięcie dokumentu do punktu na stronie
		/// </summary>
		/// <param name="percent"></param>
		/// <param name="page"></param>
		public void ScrollToPagePoint(float percent, int page)
		{

			if (Controls.Count > 0)
			{
				PagePanel pp = (PagePanel)Controls[page];
				float pos = pp.ClientSize.Height * percent + pp.ClientSize.Height * page;
				pos += PAGE_HEADER_HEIGHT;
				pos += page * PAGE_MARGIN;
				base.AutoScrollPosition = new Point(this.AutoScrollPosition.X, (int)pos);

				FireDocumentScroll();
			}
		}


		/// <summary>
		/// Przesunięcie dokumentu do pozycji wyrzażonej jako procent wielkości dokumetu 
		/// </summary>
		public void SetAutoScrollPosition(float position)
		{

			if (Controls.Count > 0)
			{
				float value = position * DisplayRectangle.Height;

				base.AutoScrollPosition = new Point(AutoScrollPosition.X, (int)value);

				FireDocumentScroll();
			}
		}
		/// <summary>
		/// Zwraca aktualną pozycję scrolla dokumentu jako procent maksymalnej wielkości dokumentu
		/// </summary>
		/// <returns></returns>
		public float GetAutoScrollPosition()
		{
			float result = 0;

			if (Controls.Count > 0)
			{
				result = ((float)AutoScrollPosition.Y / (float)DisplayRectangle.Height);
			}
			return result;
		}



		/// <summary>
		/// Tab
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == (Keys.Back | Keys.LButton | Keys.Shift) && this.Name == "m_panelView")
			{
				CreateEditBack();
				return true;
			}
			else if (keyData == Keys.Tab && this.Name == "m_panelView")
			{
				CreateEdit();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Down:
					AutoScrollPosition = new Point(AutoScrollPosition.X, VerticalScroll.SmallChange - AutoScrollPosition.Y);
					FireDocumentScroll();
					break;
				case Keys.Up:
					AutoScrollPosition = new Point(AutoScrollPosition.X, -VerticalScroll.SmallChange - AutoScrollPosition.Y);
					FireDocumentScroll();
					break;
				case Keys.Next:
					AutoScrollPosition = new Point(AutoScrollPosition.X, ClientSize.Height - AutoScrollPosition.Y);
					FireDocumentScroll();
					break;
				case Keys.Prior:
					AutoScrollPosition =
						new Point(AutoScrollPosition.X, -ClientSize.Height - AutoScrollPosition.Y);
					FireDocumentScroll();
					break;
			}
			base.OnKeyDown(e);
		}


		public void CreateEditBack()
		{
			int iMax = m_document.GetFieldsCount();
			PageField pf = null;
			int iActive;
			if (m_document.FindEditField(out iActive))
			{
				//aktualizujemy pole na którym stoimy w dokumencie
				m_iActiveDocumentField = iActive;
				//aktualizujemy pole na którym stoimy na stronie
				pf = m_document.GetField(m_iActiveDocumentField--);

			}
			if(m_iActiveDocumentField <0)
			{
				m_iActiveDocumentField = iMax-1;
			}
			PageField pfn = m_document.GetField(m_iActiveDocumentField--);

			try
			{
				PagePanel pp = (PagePanel)Controls[0];
				//zaczenimy edycje naprzód mogąc poskakać po błędach ale i wyłapać błędy na stronie
				//jeżeli mamy błędne wartości na tej stronie - w execption
				if (pf != null)
					pf.UpdateField();
				pfn.EditField(pp.ScaleFactor);
				FireDocumentScroll();
			}
			catch (Exception ex)
			{
				//Podświetlamy pole błędne
				m_iActiveDocumentField++;
				pfn.Panel.SetError(pf != null ? pf.EditControl : pfn.EditControl, ex.Message);
			}
		}

		public void CreateEdit()
		{
			int iMax = m_document.GetFieldsCount();
			PageField pf = null;
			int iActive;
			if(m_document.FindEditField(out iActive))
			{
				//aktualizujemy pole na którym stoimy w dokumencie
				m_iActiveDocumentField = iActive;
				//aktualizujemy pole na którym stoimy na stronie
				pf = m_document.GetField(m_iActiveDocumentField++);
				
			}
			if(m_iActiveDocumentField>=iMax)
			{
				m_iActiveDocumentField =0;
			}
			PageField pfn = m_document.GetField(m_iActiveDocumentField++);
			if (pfn.ShowRect == false)
			{
				if (m_iActiveDocumentField >= iMax)
					m_iActiveDocumentField = 0;
				pfn = m_document.GetField(m_iActiveDocumentField++);
			}

			try
			{
				PagePanel pp = (PagePanel)Controls[0];
				//zaczenimy edycje naprzód mogąc poskakać po błędach ale i wyłapać błędy na stronie
				//jeżeli mamy błędne wartości na tej stronie - w execption
				if (pf != null)
					pf.UpdateField();
				pfn.EditField(pp.ScaleFactor);
				FireDocumentScroll();
			}
			catch (Exception ex)
			{
				//Podświetlamy pole błędne
				m_iActiveDocumentField--;
				pfn.Panel.SetError(pf != null ? pf.EditControl : pfn.EditControl, ex.Message);
			}
		}
		protected override void OnPaint (PaintEventArgs e)
		{
			base.OnPaint (e);
			for (int iC = 0; iC < this.Controls.Count; iC++)
			{
				if (this.Controls[iC].GetType() == typeof(PagePanel))
				{
					PagePanel pp = (PagePanel)Controls[iC];
					Rectangle r = new Rectangle(new Point(pp.Location.X, pp.Location.Y -PAGE_MARGIN), new Size(pp.Width, PAGE_MARGIN));
					e.Graphics.DrawString(string.Format("Strona {0}/{1}", iC + 1, this.Controls.Count), new Font("Arial", m_pageCaptionFontSize, GraphicsUnit.Pixel), Brushes.Black, r);
				}
			}
		}

		protected override void OnScroll (ScrollEventArgs se)
		{
			base.OnScroll (se);
			if(se.ScrollOrientation== ScrollOrientation.VerticalScroll)
			{
				//Ustawiamy w scroll bar naszą wartość
				VerticalScroll.Value = se.NewValue;
				FireDocumentScroll();

			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel (e);
			FireDocumentScroll();
		}
	}
}
