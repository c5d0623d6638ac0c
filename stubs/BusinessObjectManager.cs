// Stand-in for the adapter library's BusinessObjectManager, which can't be had here: it runs the
// managers' queries on the ERP server stand-in, at once or queued.
using System;
using System.Collections.Generic;

namespace OpenWorld.Adapter.Boi {
    public abstract class BusinessObjectManager {
        private List<KeyValuePair<BaanSqlQuerySpec, string[]>> m_queued = new List<KeyValuePair<BaanSqlQuerySpec, string[]>>();

        protected BusinessObjectManager() {
            getBusinessObjectTypes();
        }

        protected abstract Type[] getBusinessObjectTypes();

        protected Iterator baanSqlQueryIterator(BaanSqlQuerySpec spec, string[] values) {
            return new Iterator(new[] {new KeyValuePair<BaanSqlQuerySpec, string[]>(spec, values)});
        }

        /// <summary>
        /// The first row of the query, or null when no row matches.
        /// </summary>
        protected BusinessObject baanSqlQueryBusinessObject(BaanSqlQuerySpec spec, string[] values) {
            Iterator rows = baanSqlQueryIterator(spec, values);
            rows.setFetchSize(1);
            return rows.hasMoreElements() ? rows.nextElement() : null;
        }

        protected void addBaanSqlQuery(BaanSqlQuerySpec spec, string[] values) {
            m_queued.Add(new KeyValuePair<BaanSqlQuerySpec, string[]>(spec, values));
        }

        /// <summary>
        /// Runs the queries queued so far, in the order queued, and returns one Iterator over all
        /// their rows; the queue is empty afterwards.
        /// </summary>
        public Iterator executeBaanSqlQueries() {
            Iterator rows = new Iterator(m_queued);
            m_queued = new List<KeyValuePair<BaanSqlQuerySpec, string[]>>();
            return rows;
        }
    }
}
