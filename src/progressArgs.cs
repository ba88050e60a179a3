/*
 * Event arguments carrying one progress message, fixed at construction and read through Message.
 */
using System;

namespace WFSplitIM
{
    public class progressArgs : EventArgs
    {
        string msg;
        public progressArgs( string s ) {
            msg = s;
        }
        public string Message { get { return msg; } }
    }
}
