/*
 * STAND-IN for the ActiveX container, System.Windows.Forms.AxHost. Mono has no ActiveX hosting (its
 * AxHost throws in CreateHandle, GetOcx and ConnectionPointCookie), so on these machines this plain
 * Control takes its place, carrying only what AxFGControlCtrl and Form1's designer code use. It is
 * compiled into AxInterop.FGControlLib only when not building on Windows; lying in namespace
 * AxFGControlLib, it is found before the real one that "using System.Windows.Forms;" brings in.
 */
namespace AxFGControlLib
{
    public class AxHost : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        private System.Guid clsid;

        private object instance;

        public AxHost(string clsid)
        {
            this.clsid = new System.Guid(clsid);
        }

        /// <summary>
        /// Kept as given; this stand-in has no persisted control state to restore from it.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Creates the control, as COM would from the CLSID: the class of this assembly marked
        /// with that CLSID. Then the subclass takes its interfaces and connects its event sink.
        /// </summary>
        public void EndInit()
        {
            foreach (System.Type type in typeof(AxHost).Assembly.GetTypes())
            {
                if (type.IsClass && !type.IsImport && type.GUID == this.clsid)
                {
                    this.instance = System.Activator.CreateInstance(type);
                }
            }
            if (this.instance == null)
            {
                throw new System.Runtime.InteropServices.COMException("Class not registered", unchecked((int)0x80040154));
            }
            this.AttachInterfaces();
            this.CreateSink();
        }

        public object GetOcx()
        {
            return this.instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.instance != null)
            {
                this.DetachSink();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Connects a sink to the source's connection point for the event interface, until
        /// Disconnect.
        /// </summary>
        public class ConnectionPointCookie
        {
            private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

            private int cookie;

            public ConnectionPointCookie(object source, object sink, System.Type eventInterface)
            {
                System.Guid iid = eventInterface.GUID;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source).FindConnectionPoint(ref iid, out this.connectionPoint);
                this.connectionPoint.Advise(sink, out this.cookie);
            }

            public void Disconnect()
            {
                this.connectionPoint.Unadvise(this.cookie);
            }
        }
    }
}
