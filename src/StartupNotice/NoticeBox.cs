/*
 * Shows a message box at most once per process, guarded by a static flag.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace StartupNotice;

 internal class NoticeBox
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void ShowOnce()
	{
		if (!NoticeBox.shown)
		{
			NoticeBox.shown = true;
			MessageBox.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(249078));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoticeBox()
	{
	}

	/// <summary>
	/// Starts false and is never cleared here, so later ShowOnce calls do nothing.
	/// </summary>
	private static bool shown;
}
