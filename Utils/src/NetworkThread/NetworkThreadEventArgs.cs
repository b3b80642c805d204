/*
 * Holds one untyped message for network thread events; callers read or replace it through Message.
 */
namespace Utils.NetworkThread
{
    public class NetworkThreadEventArgs
    {
        #region Variables
        /// <summary>
        /// Starts as a fresh object, so Message is non-null until a caller sets it to null.
        /// </summary>
        private object vMessage = new object();
        #endregion
        #region Contructors
        public NetworkThreadEventArgs() { }
        #endregion
        #region Properties
        public object Message
        {
            get { return this.vMessage; }
            set { this.vMessage = value; }
        }
        #endregion
    }
}
