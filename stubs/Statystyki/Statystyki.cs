// Stands in for the client of the statistics web service that counts program starts.
using System.ComponentModel;

namespace Pity.Base.StatsService
{
    public class Statystyki : Component
    {
        /// <summary>
        /// Address of the service; nothing is sent to it.
        /// </summary>
        public string Url { get; set; }

        public event AsyncCompletedEventHandler AddUruchomieniaCompleted;

        /// <summary>
        /// Reports one program start (edition, platform, date). The start is not sent anywhere;
        /// the call only completes.
        /// </summary>
        public void AddUruchomieniaAsync(string wersja, string platform, string date)
        {
            AddUruchomieniaCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
        }
    }
}
