/*
 * Connects the tool's BuilderEvents COM connection point to .NET events for the start and end of a
 * build, step progress and log messages. It uses the same per-handler sink scheme: the first
 * subscription locates the connection point, each handler gets its own advised sink that carries
 * the cookie, and the source calls every sink, which forwards only its own event. Removing the
 * last sink releases the connection point, and a later subscription runs Init again.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// UCOM Connection Point Provider for BuilderEvents Events
    /// </summary>
    internal sealed partial class BuilderEvents_EventProvider : BuilderEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's lifetime so the connection point can be found again after a
        /// release.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per subscribed handler across all six build events; it is null whenever
        /// the connection point is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        /// <summary>
        /// Null means no sink is advised; add accessors use this to decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint = null;

	private void Init()
	{
		// The interface ID of the event interface whose connection point is requested.
		Guid guid = typeof(BuilderEvents).GUID;
		m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
		// A fresh list is made only together with a fresh connection point, so the two never get
		// out of step.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}


	/// <summary>
	/// Constructor - just save CPC
	/// </summary>
	public BuilderEvents_EventProvider(Object conn)
	{
		// Stores the container without making any COM call; the cast fails if the object is not a
		// connection point container.
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer) conn;
	}

	/// <summary>
	/// Implementation of Disposable Pattern
	/// </summary>
	public void Dispose()
	{
		// Invoke dispatches virtually, so this runs the instance's Finalize, after which
		// SuppressFinalize stops a second finalization by the runtime.
		typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		GC.SuppressFinalize(this);
	}

	public event BuilderEvents_BuildMessageEventHandler BuildMessage
	{
		add
		{
			// Adds and removes on every event share the list and the connection point, so they all
			// take the same lock.
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				// The sink forwards only BuildMessage; the source's other calls on it find null
				// delegates and return.
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				// The cookie is stored on the sink, because the remove accessor needs it to
				// unadvise this sink alone.
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				aEventSinkHelper.m_BuildMessageDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				// This is the size before removal, so 1 marks the last sink; with no subscription
				// it is 0 and nothing happens.
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					// Delegate equality decides the match, and sinks for other events have a null
					// slot and are skipped.
					if(aEventSinkHelper.m_BuildMessageDelegate != null && aEventSinkHelper.m_BuildMessageDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							// Example: three sinks removed one by one see counts 3, 2 and 1; only
							// the last removal releases the COM reference and nulls both fields.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// At most one sink is detached per call, even if the same handler was
						// added more than once.
						break;
					}
				}
			}
		}
	}

	public event BuilderEvents_StepDoneEventHandler StepDone
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// Only the StepDone slot is set, so this sink forwards nothing else.
				aEventSinkHelper.m_StepDoneDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_StepDoneDelegate != null && aEventSinkHelper.m_StepDoneDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						// Unadvise stops the source calling this sink; sinks for other events stay
						// connected.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
	}

	public event BuilderEvents_StepStartedEventHandler StepStarted
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// This sink receives StepStarted calls; StepStarting handlers live on their own
				// sinks.
				aEventSinkHelper.m_StepStartedDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_StepStartedDelegate != null && aEventSinkHelper.m_StepStartedDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
	}

	public event BuilderEvents_StepStartingEventHandler StepStarting
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// The handler's skip assignment returns to the source through the sink's ref
				// parameter.
				aEventSinkHelper.m_StepStartingDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_StepStartingDelegate != null && aEventSinkHelper.m_StepStartingDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
	}

	public event BuilderEvents_BuildDoneEventHandler BuildDone
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// If Advise throws, the sink is never added, so the list contains only advised
				// sinks.
				aEventSinkHelper.m_BuildDoneDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_BuildDoneDelegate != null && aEventSinkHelper.m_BuildDoneDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
	}

	public event BuilderEvents_BuildStartingEventHandler BuildStarting
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new BuilderEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// This handler takes no arguments; the sink invokes it directly.
				aEventSinkHelper.m_BuildStartingDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (BuilderEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_BuildStartingDelegate != null && aEventSinkHelper.m_BuildStartingDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
	}
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class BuilderEvents_SinkHelper : BuilderEvents
    {
        /// <summary>
        /// Each sink has exactly one non-null delegate, for the event it was created for.
        /// </summary>
        public BuilderEvents_BuildMessageEventHandler m_BuildMessageDelegate;
        public BuilderEvents_StepDoneEventHandler m_StepDoneDelegate;
        public BuilderEvents_StepStartedEventHandler m_StepStartedDelegate;
        public BuilderEvents_StepStartingEventHandler m_StepStartingDelegate;
        public BuilderEvents_BuildDoneEventHandler m_BuildDoneDelegate;
        public BuilderEvents_BuildStartingEventHandler m_BuildStartingDelegate;
        /// <summary>
        /// Zero until the provider stores the cookie from Advise.
        /// </summary>
        public int m_dwCookie = 0;
        /// <summary>
        /// Forwards the message text and log level unchanged.
        /// </summary>
        public void BuildMessage(String message, LogLevelEnum logLevel)
        {
            if (m_BuildMessageDelegate != null) { m_BuildMessageDelegate(message, logLevel); return; }
        }
        public void StepDone(IStep step)
        {
            if (m_StepDoneDelegate != null) { m_StepDoneDelegate(step); return; }
        }
        public void StepStarted(IStep step)
        {
            if (m_StepStartedDelegate != null) { m_StepStartedDelegate(step); return; }
        }
        /// <summary>
        /// skip is ref, so a value the handler assigns is returned to the source.
        /// </summary>
        public void StepStarting(IStep step, ref bool skip)
        {
            if (m_StepStartingDelegate != null) { m_StepStartingDelegate(step, ref skip); return; }
        }
        /// <summary>
        /// Passes the completion status straight to the handler.
        /// </summary>
        public void BuildDone(BuildCompletionStatusEnum status)
        {
            if (m_BuildDoneDelegate != null) { m_BuildDoneDelegate(status); return; }
        }
        public void BuildStarting()
        {
            if (m_BuildStartingDelegate != null) { m_BuildStartingDelegate(); return; }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks; the provider fills a single slot after
        /// construction.
        /// </summary>
        internal BuilderEvents_SinkHelper()
        {
            m_BuildMessageDelegate = null;
            m_StepDoneDelegate = null;
            m_StepStartedDelegate = null;
            m_StepStartingDelegate = null;
            m_BuildDoneDelegate = null;
            m_BuildStartingDelegate = null;
        }
    }
}
