/*
 * Turns errors reported by the native ralterix_sprk library into managed exceptions. A nested
 * helper's static constructor passes eight callbacks to the native library, one for each error
 * kind. Each callback builds the matching managed exception and stores it in
 * RALTERIXPendingException for the current thread, where Pending and Get expose it to managed
 * code. If an exception is already stored, the new one takes it as its inner exception. Because
 * the helper is created in a static field, registration happens when the outer class initializes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using RALTERIX;

namespace RALTERIX
{
    partial class RALTERIX_pinvoke_sprk
    {
        #region DelegateExceptions

        /// <summary>
        /// Each delegate sits in a static field, which keeps it reachable so the garbage collector
        /// cannot reclaim it while the native library holds its function pointer.
        /// </summary>
        protected class RALTERIXExceptionHelper
        {
            /// <summary>
            /// Every callback has this signature: the native side supplies a message and an integer
            /// result. Only the IO handler reads the result.
            /// </summary>
            public delegate void ExceptionDelegate(string message, int result);
            private static ExceptionDelegate RALTERIX_AbstractMethodExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_AbstractMethodException);
            /// <summary>
            /// Arguments are marshaled by position, so the constructor's argument list must follow
            /// this parameter order exactly.
            /// </summary>
            [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIXRegisterExceptionCallbacks")]
            public static extern void RALTERIXRegisterExceptionCallbacks(ExceptionDelegate RALTERIX_AbstractMethodExceptionDelegate, ExceptionDelegate RALTERIX_ExceptionDelegate, ExceptionDelegate RALTERIX_InvalidObjectExceptionDelegate, ExceptionDelegate RALTERIX_IndexOutOfRangeExceptionDelegate, ExceptionDelegate RALTERIX_InvalidSpecificationExceptionDelegate, ExceptionDelegate RALTERIX_InvalidLicenseExceptionDelegate, ExceptionDelegate RALTERIX_InvalidOperationExceptionDelegate, ExceptionDelegate RALTERIX_IOExceptionDelegate);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_AbstractMethodException(string message, int result)
            {
                // Get is evaluated first as a constructor argument, which empties this thread's
                // slot so Set does not throw. For example, if a generic error is still pending
                // when an abstract-method error arrives, the generic one becomes the inner
                // exception of the new one.
                RALTERIXPendingException.Set(new AbstractMethodException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_ExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_Exception);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_Exception(string message, int result)
            {
                RALTERIXPendingException.Set(new RALTERIX.Exception(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_InvalidObjectExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_InvalidObjectException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_InvalidObjectException(string message, int result)
            {
                RALTERIXPendingException.Set(new InvalidObjectException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_IndexOutOfRangeExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_IndexOutOfRangeException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_IndexOutOfRangeException(string message, int result)
            {
                RALTERIXPendingException.Set(new IndexOutOfRangeException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_InvalidSpecificationExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_InvalidSpecificationException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_InvalidSpecificationException(string message, int result)
            {
                RALTERIXPendingException.Set(new InvalidSpecificationException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_InvalidLicenseExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_InvalidLicenseException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_InvalidLicenseException(string message, int result)
            {
                RALTERIXPendingException.Set(new InvalidLicenseException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_InvalidOperationExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_InvalidOperationException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_InvalidOperationException(string message, int result)
            {
                RALTERIXPendingException.Set(new RALTERIX.InvalidOperationException(message, RALTERIXPendingException.Get()));
            }

            private static ExceptionDelegate RALTERIX_IOExceptionDelegate =
                                            new ExceptionDelegate(SetPendingRALTERIX_IOException);
            [MonoPInvokeCallbackAttribute(typeof(ExceptionDelegate))]
            private static void SetPendingRALTERIX_IOException(string message, int result)
            {
                // This is the only handler that keeps the integer result; it is cast to IOResult
                // and stored on the exception.
                RALTERIXPendingException.Set(new IOException(message, (IOResult)result, RALTERIXPendingException.Get()));
            }

            /// <summary>
            /// Static field initializers run before this body, so every delegate exists before it
            /// is handed to the native library.
            /// </summary>
            static RALTERIXExceptionHelper()
            {


                RALTERIXRegisterExceptionCallbacks(
                    RALTERIX_AbstractMethodExceptionDelegate,
                    RALTERIX_ExceptionDelegate,
                    RALTERIX_InvalidObjectExceptionDelegate,
                    RALTERIX_IndexOutOfRangeExceptionDelegate,
                    RALTERIX_InvalidSpecificationExceptionDelegate,
                    RALTERIX_InvalidLicenseExceptionDelegate,
                    RALTERIX_InvalidOperationExceptionDelegate,
                    RALTERIX_IOExceptionDelegate);
            }
        }

       
        /// <summary>
        /// Creating an instance here forces the helper's static constructor to run, so the
        /// callbacks are registered while this class initializes.
        /// </summary>
        protected static RALTERIXExceptionHelper ralterixExceptionHelper = new RALTERIXExceptionHelper();
        #endregion

        public class RALTERIXPendingException
        {
            /// <summary>
            /// The slot is per thread, so an exception set on one thread is only returned by Get on
            /// that same thread.
            /// </summary>
            [ThreadStatic]
            private static System.Exception pendingException = null;
            /// <summary>
            /// The counter is shared by all threads and lets Pending and Get skip the thread-static
            /// read when nothing is pending anywhere.
            /// </summary>
            private static int numExceptionsPending = 0;

            public static bool Pending
            {
                get
                {
                    bool pending = false;
                    // This is true only when the shared count is above zero and this thread's own
                    // slot is filled.
                    if (numExceptionsPending > 0)
                        if (pendingException != null)
                            pending = true;
                    return pending;
                }
            }

            public static void Set(System.Exception e)
            {
                // A second Set without a Get in between throws instead of overwriting. The earlier
                // exception stays in the slot and is named in the message, and the new one becomes
                // the inner exception.
                if (pendingException != null)
                    throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
                pendingException = e;
                // The shared counter is changed under a lock because several threads may set or
                // clear at once; the slot needs no lock since it is per thread.
                lock (typeof(RALTERIXPendingException))
                {
                    numExceptionsPending++;
                }
            }
            public static System.Exception Get()
            {
                System.Exception e = null;
                // Returns null when nothing is pending. Otherwise it hands the exception over
                // once, emptying the slot and lowering the count, so a second call returns null.
                if (numExceptionsPending > 0)
                {
                    if (pendingException != null)
                    {
                        e = pendingException;
                        pendingException = null;
                        lock (typeof(RALTERIXPendingException))
                        {
                            numExceptionsPending--;
                        }
                    }
                }
                return e;
            }
        }
    }
}
