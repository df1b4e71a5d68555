/*
 * Event data that carries one ZestawEventName value, fixed at construction.
 */
using PitScan.Business;
using System;

namespace Pity.Base.Events
{
    public class ZestawEvent : EventArgs
    {
        ZestawEventName event_name;
        public ZestawEventName EventName
        {
            get { return event_name; }
        }

        public ZestawEvent(ZestawEventName event_name)
        {
            this.event_name = event_name;
        }
    }
}
