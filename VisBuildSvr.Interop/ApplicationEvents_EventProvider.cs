/*
 * Connects the tool's ApplicationEvents COM connection point to .NET events. Subscribing to any
 * event finds the connection point on first use, creates a new sink helper holding only that
 * handler, and advises the source with it, keeping the returned cookie in the sink. The source
 * then calls every advised sink for each event, and each sink forwards only the event whose
 * delegate it holds. Unsubscribing unadvises the matching sink, and removing the last one releases
 * the connection point, so the next subscription starts again from Init.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// UCOM Connection Point Provider for ApplicationEvents Events
    /// </summary>
    internal sealed partial class ApplicationEvents_EventProvider : ApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument and kept for the provider's lifetime, so Init can run
        /// again after the connection point has been released.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscribed handler across all six events; it is null until
        /// Init runs and is set back to null when the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        /// <summary>
        /// Null means no subscription is active; every add accessor tests it to decide whether Init
        /// must run first. It is always set and cleared together with the sink list.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint = null;

	private void Init()
	{
		// The interface ID that FindConnectionPoint looks up on the container.
		Guid guid = typeof(ApplicationEvents).GUID;
		m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
		// Init only runs while the connection point is null, and the list is null at those times
		// too, so no live sink is discarded here.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}


	/// <summary>
	/// Constructor - just save CPC
	/// </summary>
	public ApplicationEvents_EventProvider(Object conn)
	{
		// The cast fails here if the object is not a connection point container; no connection
		// point is looked up until the first handler is added.
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer) conn;
	}

	/// <summary>
	/// Implementation of Disposable Pattern
	/// </summary>
	public void Dispose()
	{
		// MethodInfo.Invoke dispatches virtually, so this runs the instance's own Finalize if it
		// overrides one; SuppressFinalize then keeps the runtime from finalizing the object a
		// second time.
		typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		GC.SuppressFinalize(this);
	}

	public event ApplicationEvents_PromptPasswordEventHandler PromptPassword
	{
		add
		{
			// One lock on the provider serializes adds and removes for all events, because they
			// share the list and the connection point.
			lock(this)
			{
				// This is the first subscription, or the first one after the last sink was
				// removed, so the connection point must be located and the list created.
				if (m_ConnectionPoint == null)
					Init();
				// Because each handler gets its own sink, the source calls this sink for every
				// event, but it forwards only PromptPassword, since its other delegates stay null.
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				// Advise registers the sink with the source and returns the cookie that is later
				// needed to unadvise exactly this sink.
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				aEventSinkHelper.m_PromptPasswordDelegate = value;

				this.m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		remove
		{
			lock (this)
			{
				// The count is taken before removal, so a value of 1 means the matching sink is
				// the last one, which triggers the release below; with no subscription the list is
				// null, the count is 0 and nothing happens.
				var count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;

				for(int index=0; index < count; ++index)
				{
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					// Matching uses delegate equality, and sinks added for other events have a
					// null slot here and are skipped. While sinks exist, a handler that was never
					// added matches nothing and nothing changes.
					if(aEventSinkHelper.m_PromptPasswordDelegate != null && aEventSinkHelper.m_PromptPasswordDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						// The stored cookie makes the source stop calling only this sink.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						if(count == 1)
						{
							// Example: with two sinks, the first removal sees count 2 and keeps
							// the connection; the second sees count 1, releases the COM reference
							// and clears both fields, so the next add runs Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only the first match is detached, so a handler added twice needs two
						// removals.
						break;
					}
				}
			}
		}
	}

	public event ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler GlobalSubroutineStepsLoaded
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// Only this slot is filled, so this sink ignores every other application event.
				aEventSinkHelper.m_GlobalSubroutineStepsLoadedDelegate = value;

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
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_GlobalSubroutineStepsLoadedDelegate != null && aEventSinkHelper.m_GlobalSubroutineStepsLoadedDelegate.Equals(value))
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

	public event ApplicationEvents_ProjectSavedEventHandler ProjectSaved
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				// If Advise throws, the sink is never added, so the list holds only sinks that
				// were advised.
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				aEventSinkHelper.m_ProjectSavedDelegate = value;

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
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_ProjectSavedDelegate != null && aEventSinkHelper.m_ProjectSavedDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

						// count is the size before RemoveAt, so this test means the list is now
						// empty.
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

	public event ApplicationEvents_MacroModifiedEventHandler MacroModified
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// The sink later forwards the macro and modification type to this handler
				// unchanged.
				aEventSinkHelper.m_MacroModifiedDelegate = value;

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
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_MacroModifiedDelegate != null && aEventSinkHelper.m_MacroModifiedDelegate.Equals(value))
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

	public event ApplicationEvents_PromptMacroValueEventHandler PromptMacroValue
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				// The sink passes both ref arguments through, so values the handler assigns reach
				// the source.
				aEventSinkHelper.m_PromptMacroValueDelegate = value;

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
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_PromptMacroValueDelegate != null && aEventSinkHelper.m_PromptMacroValueDelegate.Equals(value))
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

	public event ApplicationEvents_ProjectModifiedEventHandler ProjectModified
	{
		add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				var aEventSinkHelper = new ApplicationEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;

				aEventSinkHelper.m_ProjectModifiedDelegate = value;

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
					var aEventSinkHelper = (ApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];

					if(aEventSinkHelper.m_ProjectModifiedDelegate != null && aEventSinkHelper.m_ProjectModifiedDelegate.Equals(value))
					{
						this.m_aEventSinkHelpers.RemoveAt(index);

						// If the same handler was also added for another event, that subscription
						// is unaffected, because only ProjectModified slots are compared.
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

    /// <summary>
    /// This is the object handed to Advise. ClassInterface None keeps COM from generating a class
    /// interface, so the source reaches it only through the ApplicationEvents interface it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ApplicationEvents_SinkHelper : ApplicationEvents
    {
        /// <summary>
        /// Each sink has exactly one non-null delegate, set by the add accessor of the event
        /// subscribed to; the rest stay null.
        /// </summary>
        public ApplicationEvents_PromptPasswordEventHandler m_PromptPasswordDelegate;
        public ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler m_GlobalSubroutineStepsLoadedDelegate;
        public ApplicationEvents_ProjectSavedEventHandler m_ProjectSavedDelegate;
        public ApplicationEvents_MacroModifiedEventHandler m_MacroModifiedDelegate;
        public ApplicationEvents_PromptMacroValueEventHandler m_PromptMacroValueDelegate;
        public ApplicationEvents_ProjectModifiedEventHandler m_ProjectModifiedDelegate;
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; the remove accessor hands
        /// it to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;
        /// <summary>
        /// Called by the source; the handler may overwrite password, and the new value returns to
        /// the caller through the ref parameter.
        /// </summary>
        public void PromptPassword(ref string password)
        {
            if (m_PromptPasswordDelegate != null) { m_PromptPasswordDelegate(ref password); return; }
        }
        /// <summary>
        /// If this sink's handler is for another event, the call does nothing.
        /// </summary>
        public void GlobalSubroutineStepsLoaded()
        {
            if (m_GlobalSubroutineStepsLoadedDelegate != null) { m_GlobalSubroutineStepsLoadedDelegate(); return; }
        }
        public void ProjectSaved()
        {
            if (m_ProjectSavedDelegate != null) { m_ProjectSavedDelegate(); return; }
        }
        public void MacroModified(IMacro macro, ModificationTypeEnum modificationType)
        {
            if (m_MacroModifiedDelegate != null) { m_MacroModifiedDelegate(macro, modificationType); return; }
        }
        /// <summary>
        /// flag and macroValue are both ref, so whatever the handler assigns is passed back to the
        /// source.
        /// </summary>
        public void PromptMacroValue(String macroName, ref bool flag, ref string macroValue)
        {
            if (m_PromptMacroValueDelegate != null) { m_PromptMacroValueDelegate(macroName, ref flag, ref macroValue); return; }
        }
        public void ProjectModified()
        {
            if (m_ProjectModifiedDelegate != null) { m_ProjectModifiedDelegate(); return; }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks. Every slot starts null until the provider
        /// fills the one for its event.
        /// </summary>
        internal ApplicationEvents_SinkHelper()
        {
            m_PromptPasswordDelegate = null;
            m_GlobalSubroutineStepsLoadedDelegate = null;
            m_ProjectSavedDelegate = null;
            m_MacroModifiedDelegate = null;
            m_PromptMacroValueDelegate = null;
            m_ProjectModifiedDelegate = null;
        }
    }
}
