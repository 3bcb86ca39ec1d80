// Stand-in for QuartzTypeLib, the interop of the DirectShow filter graph: a media renderer,
// which is not rebuilt here. It checks the file and keeps the graph's state, but decodes and
// plays nothing, so Duration and CurrentPosition stay 0.
using System.IO;
using System.Threading;

namespace QuartzTypeLib
{
	public class FilgraphManagerClass
	{
		/// <summary>
		/// The event code that WaitForCompletion gives when Stop ended the wait.
		/// </summary>
		public const int EC_USERABORT = 2;

		/// <summary>
		/// Set while the graph is stopped, reset while it runs.
		/// </summary>
		private ManualResetEvent stopped = new ManualResetEvent(true);

		public void RenderFile(string strFilename)
		{
			if (!File.Exists(strFilename))
			{
				throw new FileNotFoundException("Can't render " + strFilename, strFilename);
			}
		}

		public void Run()
		{
			stopped.Reset();
		}

		public void Stop()
		{
			stopped.Set();
		}

		public double CurrentPosition { get; set; }

		public double Duration
		{
			get { return 0; }
		}

		/// <summary>
		/// Blocks until Stop is called or msTimeout passes (-1: no timeout). pEvCode is
		/// EC_USERABORT after a Stop and 0 after a timeout.
		/// </summary>
		public void WaitForCompletion(int msTimeout, out int pEvCode)
		{
			pEvCode = stopped.WaitOne(msTimeout) ? EC_USERABORT : 0;
		}
	}
}
