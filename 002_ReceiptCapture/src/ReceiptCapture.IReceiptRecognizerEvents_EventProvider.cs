/*
 * Binds .NET delegates to the IReceiptRecognizerEvents connection point of a COM object for
 * OnProgress, OnWarning and OnReceiptProcessed. Nothing is attached at construction; the first add
 * locates the connection point through Init using the events interface GUID. From then on, every
 * add registers a fresh sink helper through Advise and records its cookie, and every remove
 * detaches one matching helper with Unadvise. The connection point and the helper list are shared
 * by all three events and guarded by a lock on the instance. When the final helper goes, both are
 * dropped so the cycle can begin again.
 */
namespace ReceiptCapture
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Event provider class for IReceiptRecognizer source interface
    /// </summary>
    internal sealed partial class IReceiptRecognizerEvents_EventProvider : IReceiptRecognizerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// WeakReference to the IConnectionPointContainer interface
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// An ArrayList where event sink helpers are stored.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection Point we are attached to
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Internal method to initialize the event provider
        /// </summary>
        private void Init() 
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The lookup goes through the weak reference's Target, so the container must not have
            // been collected; otherwise the call is made on null and throws.
            System.Guid guid = typeof(IReceiptRecognizerEvents).GUID;
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pCP);
            // m_ConnectionPoint is set only after a successful lookup, so a failed Init leaves the
            // provider in its unattached state for the next attempt.
            m_ConnectionPoint = pCP;

            // The list is created together with the connection point and is discarded together
            // with it by the remove methods.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a handler for OnProgress event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void add_OnProgress(IReceiptRecognizerEvents_OnProgressEventHandler handler) 
        {
            // One lock guards all six add and remove methods because they share the connection
            // point and the helper list.
            lock (this)
            {
                // A null connection point means the provider is not attached yet, or was detached
                // when its last handler was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A separate helper per subscription means adding one delegate twice produces two
                // advised sinks and two list entries.
                IReceiptRecognizerEvents_SinkHelper sinkHelper = new IReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper never reaches the list; on success the cookie
                // identifies this sink for the later Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes a handler for OnProgress event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void remove_OnProgress(IReceiptRecognizerEvents_OnProgressEventHandler handler) 
        {
            lock (this)
            {
                // With no list there is nothing to detach, and the call returns quietly.
                if (m_aEventSinkHelpers != null)
                {
                    // helperCount is fixed before the loop; the loop never runs past a removal
                    // because it breaks immediately after.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        IReceiptRecognizerEvents_SinkHelper sinkHelper = (IReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check skips helpers that belong to OnWarning or
                        // OnReceiptProcessed, and an unmatched handler leaves the state untouched.
                        if ((sinkHelper.m_OnProgressDelegate != null) && (sinkHelper.m_OnProgressDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // helperCount still holds the pre-removal size. Example: three helpers
                            // give 3 and nothing is released; a lone helper gives 1, so the
                            // connection point is released and both fields are reset.
                            if (helperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // The search stops at the first equal delegate, leaving any duplicate
                            // subscriptions advised.
                            break;
                        }
                    }
                }
            }
        }
        

        /// <summary>
        /// Adds a handler for OnWarning event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void add_OnWarning(IReceiptRecognizerEvents_OnWarningEventHandler handler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IReceiptRecognizerEvents_SinkHelper sinkHelper = new IReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // The OnWarning subscription follows the same steps: Advise first, then cookie and
                // delegate are stored on the helper before it is listed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnWarningDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes a handler for OnWarning event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void remove_OnWarning(IReceiptRecognizerEvents_OnWarningEventHandler handler) 
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        IReceiptRecognizerEvents_SinkHelper sinkHelper = (IReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The comparison uses m_OnWarningDelegate alone, so a handler registered
                        // under another event is not detached here.
                        if ((sinkHelper.m_OnWarningDelegate != null) && (sinkHelper.m_OnWarningDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // With 1 before removal, the list is now empty and the shared
                            // connection point is released for all events.
                            if (helperCount <= 1)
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
        

        /// <summary>
        /// Adds a handler for OnReceiptProcessed event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void add_OnReceiptProcessed(IReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IReceiptRecognizerEvents_SinkHelper sinkHelper = new IReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // Each OnReceiptProcessed handler is advised under its own cookie on the shared
                // connection point.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReceiptProcessedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes a handler for OnReceiptProcessed event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void remove_OnReceiptProcessed(IReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler) 
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        IReceiptRecognizerEvents_SinkHelper sinkHelper = (IReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only helpers carrying an OnReceiptProcessed delegate can match; those
                        // created for the other events are passed over.
                        if ((sinkHelper.m_OnReceiptProcessedDelegate != null) && (sinkHelper.m_OnReceiptProcessedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // The check uses the size before RemoveAt, so it fires only when the
                            // helper just removed was the last one.
                            if (helperCount <= 1)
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
        

        /// <summary>
        /// Implements a constructor for the EventProvider
        /// </summary>
        /// <param name="connectionPointContainer">The connection point container for the event provider</param>
        public IReceiptRecognizerEvents_EventProvider(Object connectionPointContainer) 
        {
            // A container lacking IConnectionPointContainer makes this cast throw at construction.
            // The weak reference leaves the COM object's lifetime to its other owners.
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)connectionPointContainer);
        }

        /// <summary>
        /// Releases the event provider
        /// </summary>
        public void Dispose() 
        {
            // Finalize runs immediately, and suppressing finalization keeps the runtime from
            // calling the finalizer a second time at collection.
            Finalize();
            GC.SuppressFinalize(this);
        }

    }
}
