/*
 * Derives a WinForms PictureBox that adds no behavior beyond its base.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysPictureBox
{
	public class SysPictureBox : PictureBox
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SysPictureBox()
		{
		}
	}
}
