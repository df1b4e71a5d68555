/*
 * Envelope that ApiClass.GetReturn parses replies into: Data holds the payload, Errors holds the
 * messages.
 */
using System.Collections.Generic;
namespace Pity.PelnoNix.Items
{
    public class ReturnItem
    {
        public object Data { get; set; }
        public List<Error> Errors { get; set; }
    }
}
