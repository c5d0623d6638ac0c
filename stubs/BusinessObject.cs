// Stand-in for the adapter library's BusinessObject, which can't be had here: only the members
// that the business-object wrappers call. A business object is a row of member slots; each type
// registers its slot count and the field tag of each slot.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace OpenWorld.Adapter.Boi {
    public class BusinessObject {
        private static Dictionary<string, int> s_memberCounts = new Dictionary<string, int>();
        private static Dictionary<string, Dictionary<string, int>> s_tagMembers = new Dictionary<string, Dictionary<string, int>>();
        private object[] m_members;

        public BusinessObject(string typeName) {
            m_members = new object[s_memberCounts[typeName]];
        }

        /// <summary>
        /// Wraps the same member storage as bo, with no copy.
        /// </summary>
        public BusinessObject(BusinessObject bo) {
            m_members = bo.m_members;
        }

        /// <summary>
        /// Builds an object of the named type from a row of field tags and their texts; an empty
        /// text leaves its member absent.
        /// </summary>
        internal static BusinessObject fromRow(string typeName, Dictionary<string, string> row) {
            BusinessObject bo = new BusinessObject(typeName);
            foreach (KeyValuePair<string, int> tagMember in s_tagMembers[typeName]) {
                string text;
                if (row.TryGetValue(tagMember.Key, out text) && text != "") {
                    bo.m_members[tagMember.Value] = text;
                }
            }
            return bo;
        }

        protected object getPrimalMember(TypeCode type, int member, object defaultValue, bool primal) {
            object value = m_members[member];
            return value == null ? defaultValue : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        protected void setPrimalMember(TypeCode type, int member, object value, string tag, bool primal) {
            m_members[member] = value;
        }

        protected bool hasMember(int member) {
            return m_members[member] != null;
        }

        // Nothing here looks a type up by its names or dependencies, so these two keep nothing.
        protected static void setNames(Type type, string[] names) {
        }

        protected static void setDependencies(Type type, Type[] types) {
        }

        protected static void initializeTypeInfo(string typeName, string tagName, int memberCount, int vectorCount, Type[] types, bool primal) {
            s_memberCounts[typeName] = memberCount;
            s_tagMembers[typeName] = new Dictionary<string, int>();
        }

        protected static void registerTagName(string typeName, string tag, int member, int vectorMember, int typeIndex) {
            s_tagMembers[typeName][tag] = member;
        }
    }
}
