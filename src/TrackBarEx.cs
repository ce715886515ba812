/*
 * Wraps a TrackBar in a fixed-size control so a toolbar can host it, and shows the text passed to
 * SetToolTip as the inner bar's tooltip.
 */
using System.Drawing;
using System.Windows.Forms;

namespace shirocs
{
	/// <summary>
	/// ツールチップを表示できるトラックバー
	/// </summary>
	public class TrackBarEx : Control
	{
		private TrackBar m_bar = new TrackBar();
		private ToolTip m_toolTip = new ToolTip();

		public TrackBarEx()
		{
			// ツールストリップは推奨サイズで並べるので、固定サイズを最小サイズとしても持つ
			this.Size = new Size(150, 22);
			this.MinimumSize = this.Size;
			// With AutoSize off, the docked bar fills the 22-pixel height instead of keeping its
			// own height.
			m_bar.AutoSize = false;
			m_bar.TickStyle = TickStyle.None;
			m_bar.Dock = DockStyle.Fill;
			this.Controls.Add(m_bar);
			// ツールバーのツールチップなので、フォームがアクティブでなくても表示する
			m_toolTip.ShowAlways = true;
		}

		/// <summary>
		/// 中のトラックバー
		/// </summary>
		public TrackBar Bar
		{
			get { return m_bar; }
		}

		/// <summary>
		/// ツールチップに表示するテキストを設定する
		/// </summary>
		public void SetToolTip(string text)
		{
			// The tooltip goes on the inner bar because that bar covers the whole control.
			m_toolTip.SetToolTip(m_bar, text);
		}
	}
}
