// Stand-in for the adapter library's Iterator, which can't be had here: it runs its queries one
// after another and pulls their rows from the ERP server in batches of the fetch size.
using System.Collections.Generic;

namespace OpenWorld.Adapter.Boi {
    public class Iterator {
        private Queue<KeyValuePair<BaanSqlQuerySpec, string[]>> m_queries;
        private Queue<BusinessObject> m_rows = new Queue<BusinessObject>();
        private int m_offset;
        private int m_fetchSize = 100;

        internal Iterator(IEnumerable<KeyValuePair<BaanSqlQuerySpec, string[]>> queries) {
            m_queries = new Queue<KeyValuePair<BaanSqlQuerySpec, string[]>>(queries);
        }

        public bool hasMoreElements() {
            while (m_rows.Count == 0 && m_queries.Count > 0) {
                KeyValuePair<BaanSqlQuerySpec, string[]> query = m_queries.Peek();
                List<BusinessObject> batch = query.Key.fetch(query.Value, m_offset, m_fetchSize);
                batch.ForEach(m_rows.Enqueue);
                m_offset += batch.Count;
                if (batch.Count < m_fetchSize) {
                    m_queries.Dequeue();
                    m_offset = 0;
                }
            }
            return m_rows.Count > 0;
        }

        public BusinessObject nextElement() {
            hasMoreElements();
            return m_rows.Dequeue();
        }

        public void setFetchSize(int size) {
            m_fetchSize = size;
        }
    }
}
