using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SPHelper
{
    /// <summary>
    /// Runs one query at a time off the UI thread. ProcessIdle, called on the UI thread, hands the
    /// finished fetch to its callback there and then closes its connection.
    /// </summary>
    public class CAsyncFetcher
    {
        /// <summary>
        /// Gets the reader, or null and the error's text when the fetch failed.
        /// </summary>
        public delegate void FetchCallback(SqlDataReader rdr, string errMsg);

        private class Fetch
        {
            public SqlConnection Conn;
            public Task<SqlDataReader> Task;
            public FetchCallback Callback;
        }

        private Fetch m_fetch;

        public bool IsFetching
        {
            get { return m_fetch != null; }
        }

        /// <summary>
        /// Starts the query. A fetch still running is dropped: its result is never handed on, and
        /// its connection closes once it ends.
        /// </summary>
        public void FetchAsync(string connString, string query, FetchCallback callback)
        {
            Fetch fetch = new Fetch();
            fetch.Conn = new SqlConnection(connString);
            fetch.Callback = callback;
            fetch.Task = Task.Run(() =>
            {
                fetch.Conn.Open();
                return new SqlCommand(query, fetch.Conn).ExecuteReader();
            });

            if (m_fetch != null)
            {
                Fetch dropped = m_fetch;
                dropped.Task.ContinueWith(t => dropped.Conn.Dispose());
            }
            m_fetch = fetch;
        }

        /// <summary>
        /// The running fetch ends without calling back; IsFetching stays true until it has ended
        /// and ProcessIdle has seen it.
        /// </summary>
        public void Cancel()
        {
            if (m_fetch != null)
                m_fetch.Callback = null;
        }

        public void ProcessIdle()
        {
            if (m_fetch == null || !m_fetch.Task.IsCompleted)
                return;

            Fetch fetch = m_fetch;
            m_fetch = null;
            try
            {
                if (fetch.Callback != null)
                {
                    if (fetch.Task.IsFaulted)
                        fetch.Callback(null, fetch.Task.Exception.GetBaseException().Message);
                    else
                        fetch.Callback(fetch.Task.Result, null);
                }
            }
            finally
            {
                fetch.Conn.Dispose();
            }
        }
    }
}
