/*
 * Puts a TrackBarEx in a tool strip. SetTool passes tooltip text to it, and SetBar sets the bar's
 * range, start value and step of one and adds the caller's Scroll handler.
 */
using System;
using System.Windows.Forms;

namespace shirocs
{
	/// <summary>
	/// ツールストリップに載せるトラックバー
	/// </summary>
	public class ToolStripNumericUpDown : ToolStripControlHost
	{
		public ToolStripNumericUpDown() : base(new TrackBarEx())
		{
		}

		/// <summary>
		/// ツールチップに表示するテキストを設定する
		/// </summary>
		public void SetTool(string text)
		{
			TrackBarEx track = this.Control as TrackBarEx;
			track.SetToolTip(text);
		}

		/// <summary>
		/// トラックバーの設定
		/// </summary>
		public void SetBar(int min, int max, int initialValue, EventHandler scroll)
		{
			TrackBarEx track = this.Control as TrackBarEx;
			track.Bar.SetRange(min, max);
			// Runs after SetRange, because a TrackBar value outside its range throws.
			track.Bar.Value = initialValue;
			track.Bar.SmallChange = 1;
			track.Bar.LargeChange = 1;
			track.Bar.Scroll += scroll;
		}
	}
}
