namespace FGControlLib
{
    /// <summary>
    /// The other half of _IFGControlEvents_EventProvider: the teardown that Dispose and the
    /// finalizer run.
    /// </summary>
    internal sealed partial class _IFGControlEvents_EventProvider
    {
        ~_IFGControlEvents_EventProvider() {
            Teardown();
        }

        /// <summary>
        /// Unadvises every sink helper still subscribed, whichever event it serves, and lets go of
        /// the connection point. A failure is swallowed, so teardown never throws.
        /// </summary>
        private void Teardown() {
            lock(this) {
                try {
                    if (m_ConnectionPoint != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }
}
