/*
 * Carries the answers of the web service's asynchronous calls back to their Completed handlers.
 * Each web method has one handler delegate and one event-argument class, and no class adds
 * anything to SoftCompletedEventArgs, so every answer is read the same way through Result. A
 * failed or cancelled call keeps its error in the base class, and reading Result rethrows it
 * instead of giving a value.
 */
namespace garretor.ws_soft {
    using System;
    using System.ComponentModel;

    public delegate void RUCompletedEventHandler(object sender, RUCompletedEventArgs e);
    public delegate void RCompletedEventHandler(object sender, RCompletedEventArgs e);
    public delegate void CCompletedEventHandler(object sender, CCompletedEventArgs e);
    public delegate void LCCompletedEventHandler(object sender, LCCompletedEventArgs e);
    public delegate void OffLineCompletedEventHandler(object sender, OffLineCompletedEventArgs e);
    public delegate void MPCompletedEventHandler(object sender, MPCompletedEventArgs e);
    public delegate void FPCompletedEventHandler(object sender, FPCompletedEventArgs e);
    public delegate void GTCompletedEventHandler(object sender, GTCompletedEventArgs e);

    /// <summary>
    /// The answer of one asynchronous call: Result is the string that the web method returned.
    /// </summary>
    public class SoftCompletedEventArgs : AsyncCompletedEventArgs {

        /// <summary>
        /// Holds what the web method returned, in order; only the first element is read, as the
        /// string answer.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments.
        /// </summary>
        internal SoftCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws InvalidOperationException when the call was cancelled, or a
                // TargetInvocationException that wraps Error when it failed, so no handler reads
                // an answer that never came.
                this.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if the first result is not a string; a null
                // first result gives null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Each subclass only gives its method's delegate a type of its own; Result and the error
    /// handling come unchanged from the base.
    /// </summary>
    public class RUCompletedEventArgs : SoftCompletedEventArgs {
        internal RUCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class RCompletedEventArgs : SoftCompletedEventArgs {
        internal RCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class CCompletedEventArgs : SoftCompletedEventArgs {
        internal CCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class LCCompletedEventArgs : SoftCompletedEventArgs {
        internal LCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class OffLineCompletedEventArgs : SoftCompletedEventArgs {
        internal OffLineCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class MPCompletedEventArgs : SoftCompletedEventArgs {
        internal MPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class FPCompletedEventArgs : SoftCompletedEventArgs {
        internal FPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GTCompletedEventArgs : SoftCompletedEventArgs {
        internal GTCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
