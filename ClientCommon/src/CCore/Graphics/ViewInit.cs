/*
 * Describes a view to create: a new ViewTarget with both buffer formats left unknown until they
 * are set.
 */
using CCore;


namespace CCore.Graphics
{
	public class ViewInit
	{		
		public ViewInit()
		{
			Format = BufferFormat.D3DFMT_UNKNOWN;
			DSFormat = BufferFormat.D3DFMT_UNKNOWN;
			ViewWnd = new ViewTarget();
		}
        public ViewTarget ViewWnd;
        public BufferFormat Format;
        public BufferFormat DSFormat;
    }
}
