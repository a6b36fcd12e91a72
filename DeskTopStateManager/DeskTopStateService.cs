/*
 * Keeps a desk state for each ID in App_Data\DeskTopStates.xml and pushes the stored list to
 * connected duplex clients. SetState takes a lock on the static users list, replaces or appends
 * that ID's record, and saves the file. It then registers the caller's callback channel, and
 * announcements sends every client a snapshot, dropping clients whose channel fails.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace DeskTopStateManager
{
    public class DeskTopStateService : IDeskTopStateService
    {
        /// <summary>
        /// Static, so all service instances share one callback list; the list is also the lock
        /// object.
        /// </summary>
        static List<IDeskTopStateReceiver> users = new List<IDeskTopStateReceiver>();
        [DataContract(Name = "DeskTopStateType")]
        public enum DeskTopStateType
        {
            [EnumMember]
            On,
            [EnumMember]
            Leave,
            [EnumMember]
            Out,
            [EnumMember]
            Atend,
            [EnumMember]
            DayOff
        }
        [DataContract(Name = "DeskTopStateSet")]
        public class DeskTopStateSet
        {
            [DataMember(Name = "ID")]
            public string ID { get; set; }

            [DataMember(Name = "State")]
            public string State { get; set; }
        }

        public void SetState(string id, DeskTopStateType type)
        {
            lock (users)
            {
                string FileName = HostingEnvironment.ApplicationPhysicalPath + @"App_Data\DeskTopStates.xml";
                var document = XElement.Load(FileName);
                var setResult = from n
                                in document.Elements().Where(n => n.Element("ID").Value == id.ToString())
                                select n.Element("State");
                // Only the first record with a matching ID gets its State replaced, because the
                // break stops the loop there.
                bool found = false;
                foreach (XElement set in setResult)
                {
                    set.SetValue(type);
                    found = true;
                    break;
                }
                // A new ID is appended as a DeskTopState element holding ID and State children.
                if (!found)
                {
                    var _ID = new XElement("ID", id.ToString());
                    var state = new XElement("State", type);
                    var deskTopState = new XElement("DeskTopState");
                    deskTopState.Add(_ID);
                    deskTopState.Add(state);
                    document.Add(deskTopState);
                }
                document.Save(FileName);
                // The query is deferred, so the saved file is reread whenever the sequence is
                // enumerated, not at this line; records with an empty ID are skipped.
                var setAnno = from n
                     in XElement.Load(FileName).Elements().Where(n => n.Element("ID").Value != "")
                              select new DeskTopStateSet()
                              {
                                  ID = n.Element("ID").Value,
                                  State = n.Element("State").Value
                              };
                var user = OperationContext.Current.GetCallbackChannel<IDeskTopStateReceiver>();
                // Contains stops the same channel from being registered twice.
                if (!users.Contains(user))
                    users.Add(user);
                announcements(setAnno);
            }
        }
        private void announcements(IEnumerable<DeskTopStateSet> states)
        {
            // ToArray copies the list so failed callbacks can be removed while looping; SetState
            // already holds the lock.
            foreach (var user in users.ToArray())
            {
                try
                {
                    user.GetState(states);
                }
                catch (Exception e) when (e is CommunicationException || e is ObjectDisposedException)
                {
                    users.Remove(user);
                }
            }
        }
    }
}
