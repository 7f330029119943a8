/*
 * Shows a message box through agx, with a native message and caption built by ash, and checks the
 * title it displays. A WinForms timer polls the open forms every 200 ms, records the first form's
 * title and closes it, so that agx can return.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

public class MessageTests
{
	[Fact]
	public unsafe void agx_ShowsTheMessageUnderItsCaption()
	{
		PC_String message;
		PC_String caption;
		IntPtr text = Marshal.StringToHGlobalAnsi("Scene saved");
		IntPtr title = Marshal.StringToHGlobalAnsi("Editor");
		Module1.ash(&message, (sbyte*)text.ToPointer());
		Module1.ash(&caption, (sbyte*)title.ToPointer());
		string seen = null;
		Timer timer = new Timer { Interval = 200 };
		timer.Tick += delegate
		{
			if (Application.OpenForms.Count > 0)
			{
				timer.Stop();
				Form box = Application.OpenForms[0];
				seen = box.Text;
				box.Close();
			}
		};
		timer.Start();
		Module1.agx(null, &message, &caption);
		timer.Dispose();
		Module1.asi(&message);
		Module1.asi(&caption);
		Marshal.FreeHGlobal(text);
		Marshal.FreeHGlobal(title);
		Assert.Equal("Editor", seen);
	}
}
