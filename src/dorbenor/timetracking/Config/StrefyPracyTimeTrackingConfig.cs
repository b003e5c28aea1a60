/*
 * Reads and writes one string setting, RejestracjaNadgodzin, in a session's configuration tree,
 * under the node TimeTrackingConfig and its child StrefyPracyTimeTrackingConfig. Reads never
 * create nodes and fall back to a default. Writes create any missing node and the attribute, then
 * commit.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Config;
using System;

namespace dorbenor.timetracking.Config
{
    public class StrefyPracyTimeTrackingConfig
    {
        private readonly CfgNode _root;

        [Context]
        public Session Session { get; set; }

        public StrefyPracyTimeTrackingConfig(Session session)
        {
            CfgManager configMenadzer = new CfgManager(session);
            _root = configMenadzer.Root;
        }

        /// <summary>
        /// An unset value, or a missing node anywhere on the path, reads as an empty string.
        /// </summary>
        public string RejestracjaNadgodzin
        {
            get { return GetValue("RejestracjaNadgodzin", ""); }
            set { SetValue("RejestracjaNadgodzin", value, AttributeType.String); }
        }

        void SetValue<T>(string name, T value, AttributeType type)
        {
            using (ITransaction t = _root.Session.Logout(true))
            {
                // The two nodes are created only on the first write. Later writes reuse them, and
                // from then on the path lookup in GetValue succeeds.
                CfgNode nTime = _root.FindSubNode("TimeTrackingConfig", false) ?? _root.AddNode("TimeTrackingConfig", CfgNodeType.Root);
                CfgNode nMenu = nTime.FindSubNode("StrefyPracyTimeTrackingConfig", false) ?? nTime.AddNode("StrefyPracyTimeTrackingConfig", CfgNodeType.Node);
                CfgAttribute attr = nMenu.FindAttribute(name, false);

                if (attr == null)
                {
                    nMenu.AddAttribute(name, type, value);
                }
                else
                {
                    attr.Value = value;
                }

                t.CommitUI();
            }
        }

        T GetValue<T>(string name, T def)
        {
            CfgNode nTime = _root.FindSubNode("TimeTrackingConfig", false);

            if (nTime == null) return def;

            CfgNode nMenu = nTime.FindSubNode("StrefyPracyTimeTrackingConfig", false);

            if (nMenu == null) return def;

            CfgAttribute attr = nMenu.FindAttribute(name, false);

            // The stored value is cast straight to T. The only property here stores and reads
            // strings, so the cast is string to string.
            if (attr != null)
                return (T)attr.Value;

            return def;
        }
    }
}
