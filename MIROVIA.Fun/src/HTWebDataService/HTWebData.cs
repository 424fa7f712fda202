/*
 * Client proxy for a SOAP service that runs SQL queries and commands. Each method packs its
 * arguments into an object array, calls Invoke, and unpacks the reply: results[0] is the return
 * value and results[1] replaces strMsg. Every method except HelloWorld sends HTSoapValue as a
 * header, so that field should be set before those calls.
 */
namespace MIROVIA.Fun.HTWebDataService {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    // Client proxy of the HTWebData web service (System.Web.Services), with the members HTDataWeb
    // calls; Reference.cs holds its completed-event delegates, whose argument types stand below.

    /// <summary>
    /// 后台连接校验SOAP头（校验方式、校验串）
    /// </summary>
    public class HTSoap : SoapHeader {
        /// <summary>
        /// The header goes out through its public fields. These two are sent with every call that
        /// is marked with SoapHeader.
        /// </summary>
        public string CheckVer;
        public string CheckValue;
    }

    [WebServiceBinding(Name = "HTWebDataSoap", Namespace = "http://tempuri.org/")]
    public partial class HTWebData : SoapHttpClientProtocol {
        /// <summary>
        /// 每次调用随请求发送的校验头
        /// </summary>
        public HTSoap HTSoapValue;

        /// <summary>
        /// HelloWorld has no SoapHeader attribute, so HTSoapValue is not sent. It passes no
        /// arguments and casts results[0] to string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/HelloWorld")]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return (string)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/CheckWebConn")]
        public bool CheckWebConn(ref string strMsg) {
            object[] results = this.Invoke("CheckWebConn", new object[] { strMsg });
            strMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/GetDataBySQL")]
        public DataTable GetDataBySQL(string strSQL, ref string strMsg) {
            // The object array must list the arguments in the service's parameter order.
            // results[0] is cast to DataTable.
            object[] results = this.Invoke("GetDataBySQL", new object[] { strSQL, strMsg });
            strMsg = (string)results[1];
            return (DataTable)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/GetDataSetBySQL")]
        public DataSet GetDataSetBySQL(string strSQL, ref string strMsg) {
            // Same exchange as GetDataBySQL, but results[0] is cast to a DataSet rather than a
            // single DataTable.
            object[] results = this.Invoke("GetDataSetBySQL", new object[] { strSQL, strMsg });
            strMsg = (string)results[1];
            return (DataSet)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/GetDataByList")]
        public DataSet GetDataByList(string[] listSQL, string[] listTable, ref string strMsg) {
            // listSQL and listTable go to the service as two separate arrays, and the whole reply
            // comes back as one DataSet.
            object[] results = this.Invoke("GetDataByList", new object[] { listSQL, listTable, strMsg });
            strMsg = (string)results[1];
            return (DataSet)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/ExecCmdBySQL")]
        public bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans) {
            // bTrans is sent as the third argument, after the current strMsg. The reply still
            // replaces strMsg and returns the flag.
            object[] results = this.Invoke("ExecCmdBySQL", new object[] { strSQL, strMsg, bTrans });
            strMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/ExecCmdByList")]
        public bool ExecCmdByList(string[] listSQL, ref string strMsg) {
            // The whole listSQL array is sent in one call, with a single success flag and message
            // for all of it.
            object[] results = this.Invoke("ExecCmdByList", new object[] { listSQL, strMsg });
            strMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/GetBytesBySQL")]
        public byte[] GetBytesBySQL(string strSQL, ref string strMsg) {
            // results[0] is cast to byte[], so a null reply value comes back as null rather than
            // an empty array.
            object[] results = this.Invoke("GetBytesBySQL", new object[] { strSQL, strMsg });
            strMsg = (string)results[1];
            return (byte[])results[0];
        }

        [SoapHeader("HTSoapValue")]
        [SoapDocumentMethod("http://tempuri.org/SetBytesBySQL")]
        public bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg) {
            // arrImage travels as a byte array next to the SQL text. Only the success flag and
            // message come back.
            object[] results = this.Invoke("SetBytesBySQL", new object[] { strSQL, arrImage, strMsg });
            strMsg = (string)results[1];
            return (bool)results[0];
        }
    }

    /// <summary>
    /// 异步调用完成参数：results[0] 为返回值
    /// </summary>
    public abstract class HTWebDataCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw reply array from the asynchronous call; only element 0 is ever read.
        /// </summary>
        private object[] results;
        internal HTWebDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws when the call set an Error or was cancelled. So Result
        /// never returns data from a failed or cancelled call.
        /// </summary>
        protected object GetResult() { this.RaiseExceptionIfNecessary(); return this.results[0]; }
    }

    /// <summary>
    /// Each derived class only narrows Result to its web method's return type. The message at
    /// results[1] is not exposed by any of them.
    /// </summary>
    public class HelloWorldCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal HelloWorldCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public string Result { get { return (string)GetResult(); } }
    }
    public class CheckWebConnCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal CheckWebConnCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public bool Result { get { return (bool)GetResult(); } }
    }
    public class GetDataBySQLCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal GetDataBySQLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public DataTable Result { get { return (DataTable)GetResult(); } }
    }
    public class GetDataSetBySQLCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal GetDataSetBySQLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public DataSet Result { get { return (DataSet)GetResult(); } }
    }
    public class GetDataByListCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal GetDataByListCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public DataSet Result { get { return (DataSet)GetResult(); } }
    }
    public class ExecCmdBySQLCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal ExecCmdBySQLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public bool Result { get { return (bool)GetResult(); } }
    }
    public class ExecCmdByListCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal ExecCmdByListCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public bool Result { get { return (bool)GetResult(); } }
    }
    public class GetBytesBySQLCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal GetBytesBySQLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public byte[] Result { get { return (byte[])GetResult(); } }
    }
    public class SetBytesBySQLCompletedEventArgs : HTWebDataCompletedEventArgs {
        internal SetBytesBySQLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
        public bool Result { get { return (bool)GetResult(); } }
    }
}
