/*
 * The finalizer part of ApplicationEvents_EventProvider, which its Dispose runs: while a connection
 * point is held, every sink still in the list is unadvised and the connection point released, as
 * the last remove does.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    internal sealed partial class ApplicationEvents_EventProvider
    {
	~ApplicationEvents_EventProvider()
	{
		lock (this)
		{
			if (m_ConnectionPoint != null)
			{
				foreach (ApplicationEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
    }
}
