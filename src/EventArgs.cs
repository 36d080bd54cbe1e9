/*
 * Holds two small data types: RdsMessage keeps an index, a name and a method that are set once in
 * the constructor, plus a Checked flag any caller may change, and StringEventArgs carries a
 * message and a status string.
 */
using System;
using System.Collections.Generic;

namespace RdsManager
{
    public class RdsMessage
    {
        public String Name { get; private set; }
        public GetByteListHandeler GetByteList { get; private set; }
        public int Index { get; private set; }
        public bool Checked { get; set; }

        public RdsMessage(int index, String name, GetByteListHandeler method)
        {
            Index = index;
            Name = name;
            GetByteList = method;
        }

        /// <summary>
        /// Returning Name lets list controls display the message by its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class StringEventArgs : EventArgs
    {
        public String Msg { get; private set; }
        public String Status { get; private set; }
        public StringEventArgs(String msg, String status) 
        {
            Msg = msg;
            Status = status;
        }
    }
}
