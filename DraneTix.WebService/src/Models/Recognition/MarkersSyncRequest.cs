/*
 * Builds a marker sync request from three parallel comma-separated strings of ids, update dates
 * and last access dates, stored in a dictionary keyed by id, plus a device capacity. The class is
 * both the collection and its own enumerator. MoveNext, Current, Reset and Dispose all act on one
 * enumerator created in the constructor, while GetEnumerator hands out a fresh one on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkersSyncRequest : IEnumerable<KeyValuePair<string, MarkersSyncRequest.MarkerSyncData>>, IEnumerator<KeyValuePair<string, MarkersSyncRequest.MarkerSyncData>>
    {
        public class MarkerSyncData
        {
            private DateTime _updateDate;
            private DateTime _lastAccessDate;

            public DateTime UpdateDate
            {
                get { return _updateDate; }
            }

            public DateTime LastAccessDate
            {
                get { return _lastAccessDate; }
            }

            internal MarkerSyncData(DateTime updateDate, DateTime lastAccessDate)
            {
                _updateDate = updateDate;
                _lastAccessDate = lastAccessDate;
            }
        }

        private int _maxDeviceCapacity;
        public int MaxDeviceCapacity
        {
            get { return _maxDeviceCapacity; }
        }

        private Dictionary<string, MarkerSyncData> _markersData = new Dictionary<string, MarkerSyncData>();
        private IEnumerator<KeyValuePair<string, MarkerSyncData>> _enumerator;

        public MarkersSyncRequest(string requestUniqueIds, string requestUpdateDates, string requestLastAccessDates, int maxCapacity)
        {
            // Null or empty input gives no entries. Empty pieces are dropped and each id is
            // trimmed, so "a, b,,c" gives the keys a, b and c.
            string[] ids = (String.IsNullOrEmpty(requestUniqueIds)) ? (new string[]{}) : requestUniqueIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] updDates = (String.IsNullOrEmpty(requestUpdateDates)) ? (new string[] { }) : requestUpdateDates.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] lstAccDates = (String.IsNullOrEmpty(requestLastAccessDates)) ? (new string[] { }) : requestLastAccessDates.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The loop runs over the update dates and reads ids and last access dates at the same
            // index, so a shorter list throws IndexOutOfRangeException. A repeated id makes
            // Dictionary.Add throw, and Convert.ToDateTime throws FormatException on text it
            // cannot parse.
            for (int i = 0; i < updDates.Length; i++)
                _markersData.Add(ids[i].Trim(), new MarkerSyncData(Convert.ToDateTime(updDates[i].Trim()), Convert.ToDateTime(lstAccDates[i].Trim())));
            _maxDeviceCapacity = maxCapacity;
            // Taken only after every entry has been added; nothing later changes the dictionary,
            // so this enumerator stays usable.
            _enumerator = _markersData.GetEnumerator();
        }

        public bool Contains(string markerUniqueId)
        {
            return _markersData.ContainsKey(markerUniqueId);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown id; check Contains first.
        /// </summary>
        public MarkerSyncData this[string markerUniqueId]
        {
            get { return _markersData[markerUniqueId]; }
        }

        public KeyValuePair<string, MarkerSyncData> Current
        {
            get { return _enumerator.Current;  }
        }

        object IEnumerator.Current
        {
            get { return _enumerator.Current; }
        }

        public bool MoveNext()
        {
            return _enumerator.MoveNext();
        }

        public void Reset() { _enumerator.Reset(); }

        public void Dispose()
        {
            _enumerator.Dispose();
        }

        /// <summary>
        /// Each call gets a new dictionary enumerator, so foreach loops neither use nor advance the
        /// one behind Current and MoveNext.
        /// </summary>
        public IEnumerator<KeyValuePair<string, MarkerSyncData>> GetEnumerator()
        {
            return _markersData.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _markersData.GetEnumerator();
        }
    }
}
