// Stand-in for the adapter library's query specs, which can't be had here: only the members that
// the business-object managers call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace OpenWorld.Adapter.Boi {
    public class BaanSqlQuerySpec {
        private string m_query;
        private Type m_type;
        private BaanSqlQueryParameterSpec[] m_parameters;

        public BaanSqlQuerySpec(string query, string name, BaanSqlQueryLayoutSpec layout, Type type) {
            m_query = query;
            m_type = type;
        }

        public void setParameters(BaanSqlQueryParameterSpec[] parameters) {
            m_parameters = parameters;
        }

        /// <summary>
        /// One round trip to the ERP server: up to count rows of the query from offset on, each as
        /// a business object of the spec's type.
        /// </summary>
        internal List<BusinessObject> fetch(string[] values, int offset, int count) {
            return ErpServer.fetch(m_query, m_parameters, values, offset, count).Select(row => BusinessObject.fromRow(m_type.AssemblyQualifiedName, row)).ToList();
        }
    }

    public class BaanSqlQueryParameterSpec {
        internal string m_name;
        internal string m_field;

        public BaanSqlQueryParameterSpec(string name, string type, string field) {
            m_name = name;
            m_field = field;
        }
    }

    public class BaanSqlQueryLayoutSpec {
    }
}
