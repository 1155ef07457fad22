/*
 * Connects .NET event handlers to the DIReceiptRecognizerEvents connection point of a COM object,
 * for the OnProgress, OnWarning and OnReceiptProcessed events. The constructor only keeps a weak
 * reference to the container. The first add call runs Init, which looks up the connection point by
 * the events interface GUID and creates the helper list. Each add advises a new sink helper on
 * that shared connection point and keeps it with its cookie. Each remove unadvises the first
 * helper holding an equal delegate, and removing the last helper releases the connection point so
 * that a later add starts over through Init.
 */
namespace ReceiptCapture
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Event provider class for DIReceiptRecognizer source interface
    /// </summary>
    internal sealed partial class DIReceiptRecognizerEvents_EventProvider : DIReceiptRecognizerEvents_Event, System.IDisposable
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
            // FindConnectionPoint selects the connection point by this interface GUID. The
            // container is read through the weak reference, so it must still be alive here; once
            // it has been collected, Target is null and the call throws.
            System.Guid guid = typeof(DIReceiptRecognizerEvents).GUID;
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pCP);
            // The field is assigned only after FindConnectionPoint returns, so if the lookup
            // throws, m_ConnectionPoint stays null and the next add call tries Init again.
            m_ConnectionPoint = pCP;

            // Init runs only while m_ConnectionPoint is null, that is before the first add or
            // after the last helper was removed, so it always starts with an empty list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a handler for OnProgress event
        /// </summary>
        /// <param name="handler">The event handler for the event</param>
        public void add_OnProgress(DIReceiptRecognizerEvents_OnProgressEventHandler handler) 
        {
            // Locking the instance serialises every add and remove method, since all of them read
            // and replace m_ConnectionPoint and m_aEventSinkHelpers.
            lock (this)
            {
                // The connection point is null before the first subscription and again after the
                // last removal, which makes the connection lazy and lets it restart.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Every call gets its own helper and its own Advise, even when the same delegate
                // is added twice, and only this helper's OnProgress field is set.
                DIReceiptRecognizerEvents_SinkHelper sinkHelper = new DIReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is stored on the helper because Unadvise needs it to
                // detach exactly this sink. If Advise throws, nothing is added to the list.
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
        public void remove_OnProgress(DIReceiptRecognizerEvents_OnProgressEventHandler handler) 
        {
            lock (this)
            {
                // The list is null before any add and after the last removal; in both cases
                // removing does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal, which is sound because the loop breaks
                    // right after RemoveAt.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        DIReceiptRecognizerEvents_SinkHelper sinkHelper = (DIReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers created for the other two events have a null OnProgress field
                        // and are skipped. A handler that was never added matches nothing and
                        // changes nothing.
                        if ((sinkHelper.m_OnProgressDelegate != null) && (sinkHelper.m_OnProgressDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the helper is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // helperCount is the count before removal. Example: with two helpers,
                            // removing one sees 2 and keeps the connection point. Removing the
                            // last one sees 1, releases the connection point and nulls both
                            // fields, so the next add runs Init again.
                            if (helperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Only the first match is removed, so a delegate added twice needs two
                            // removes.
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
        public void add_OnWarning(DIReceiptRecognizerEvents_OnWarningEventHandler handler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DIReceiptRecognizerEvents_SinkHelper sinkHelper = new DIReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // As with OnProgress, each subscription is advised separately and keeps its own
                // cookie, here with the OnWarning field set.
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
        public void remove_OnWarning(DIReceiptRecognizerEvents_OnWarningEventHandler handler) 
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        DIReceiptRecognizerEvents_SinkHelper sinkHelper = (DIReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only m_OnWarningDelegate is compared, so an equal delegate stored for
                        // another event is never removed here.
                        if ((sinkHelper.m_OnWarningDelegate != null) && (sinkHelper.m_OnWarningDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // A count of 1 before removal means the list is now empty, so the
                            // connection point is released and Init will run on the next add.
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
        public void add_OnReceiptProcessed(DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DIReceiptRecognizerEvents_SinkHelper sinkHelper = new DIReceiptRecognizerEvents_SinkHelper();
                int cookie = 0;
                // Each OnReceiptProcessed subscription is advised on the same shared connection
                // point but under its own cookie.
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
        public void remove_OnReceiptProcessed(DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler) 
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        DIReceiptRecognizerEvents_SinkHelper sinkHelper = (DIReceiptRecognizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers whose OnReceiptProcessed field is null were created by the other
                        // add methods and are skipped.
                        if ((sinkHelper.m_OnReceiptProcessedDelegate != null) && (sinkHelper.m_OnReceiptProcessedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // The count was taken before RemoveAt, so 1 means the last helper of
                            // any event has just been removed.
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
        public DIReceiptRecognizerEvents_EventProvider(Object connectionPointContainer) 
        {
            // The cast throws InvalidCastException at construction if the object lacks
            // IConnectionPointContainer. Only a weak reference is kept, so the provider does not
            // keep the COM object alive.
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)connectionPointContainer);
        }

        /// <summary>
        /// Releases the event provider
        /// </summary>
        public void Dispose() 
        {
            // Finalize is called directly, and SuppressFinalize then stops the runtime from
            // calling the finalizer again when the object is collected.
            Finalize();
            GC.SuppressFinalize(this);
        }

    }
}
