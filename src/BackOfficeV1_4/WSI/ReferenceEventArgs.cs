namespace BackOfficeV1_4.WSI {
    using System;
    using System.ComponentModel;

    /// <summary>What the web store's asynchronous DoIt call hands its completion handler.</summary>
    public partial class DoItCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal DoItCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>What the asynchronous DoItUsernamePwd call hands its completion handler.</summary>
    public partial class DoItUsernamePwdCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal DoItUsernamePwdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>What the asynchronous DoItWSE3 call hands its completion handler.</summary>
    public partial class DoItWSE3CompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal DoItWSE3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
