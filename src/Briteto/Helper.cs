/*
 * Turns integer HRESULT codes into exceptions, and normalizes codes for callers that need a plain
 * integer. A code first goes through GetCtsCoreHR, which folds five source codes into the
 * 0x8703_03xx family. A switch then picks one of the exception classes below, and any code it does
 * not list becomes UnexpectException wrapping the framework's exception for that code. Each class
 * in the table sets its HResult to the code that selects it, so passing ex.HResult back to
 * GetExceptionForHR yields the same type. The EnsureSucceeded overloads throw only for negative
 * codes or a false status.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Briteto
{
    /// <summary>
    /// Keeps one HRESULT so that EnsureSucceeded can be called on it later; the static members act
    /// on codes passed in directly and do not touch this state.
    /// </summary>
    public class ExceptionHelper
    {
        /// <summary>
        /// Set only by the constructor; a negative value is what makes the instance EnsureSucceeded
        /// overloads throw.
        /// </summary>
        private int m_hr;

        /// <summary>
        /// Returns a new helper holding hResult and leaves this instance and its stored code
        /// unchanged.
        /// </summary>
        public ExceptionHelper op_Assign(int hResult)
        {
            return new ExceptionHelper(hResult);
        }

        public ExceptionHelper(int hResult)
        {
            m_hr = hResult;
        }

        /// <summary>
        /// Rewrites the five listed codes into the family the type switch understands and returns
        /// every other code unchanged, so applying it twice has no further effect. Traced through
        /// GetExceptionForHR, 0x8007_0070 and 0x8702_0003 become DiskFullException, 0x8007_04D3
        /// becomes CancelException, 0x8702_0001 becomes FileOpenException and 0x8702_0002 becomes
        /// FileWriteException.
        /// </summary>
        private static int GetCtsCoreHR(int hr)
        {
            if (hr == unchecked((int)(0x8007_0070)) || hr == unchecked((int)(0x8702_0003)))
            {
                return unchecked((int)(0x8703_03F1));
            }
            else if (hr == unchecked((int)(0x8007_04D3)))
            {
                return unchecked((int)(0x8703_03F0));
            }
            else if (hr == unchecked((int)(0x8702_0001)))
            {
                return unchecked((int)(0x8703_03EC));
            }
            else if (hr == unchecked((int)(0x8702_0002)))
            {
                return unchecked((int)(0x8703_03EE));
            }
            return hr;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:VerifyArgumentNotNull(System.String, System.String)", Justification = "private 外から直接呼ばない")]
        public static System.Exception GetExceptionForHR(string message, int hr)
        {
            // This switch lists the same five codes GetCtsCoreHR handles, so only those are
            // rewritten before the type lookup and all other codes reach it as given.
            switch (hr)
            {
                case unchecked((int)(0x8007_0070)):
                case unchecked((int)(0x8007_04D3)):
                case unchecked((int)(0x8702_0001)):
                case unchecked((int)(0x8702_0002)):
                case unchecked((int)(0x8702_0003)):
                    hr = GetCtsCoreHR(hr);
                    break;
            }

            // Example: 0x8702_0002 is rewritten to 0x8703_03EE above and returns a
            // FileWriteException whose HResult is again 0x8703_03EE.
            switch (hr)
            {
                case unchecked((int)(0x8703_03EA)):
                    return new ArgumentException(message);
                case unchecked((int)(0x8703_03EB)):
                    return new OutOfMemoryException(message);
                case unchecked((int)(0x8703_03EC)):
                    return new FileOpenException(message);
                case unchecked((int)(0x8703_03ED)):
                    return new FileReadException(message);
                case unchecked((int)(0x8703_03EE)):
                    return new FileWriteException(message);
                case unchecked((int)(0x8703_03EF)):
                    return new FileTooLargeException(message);
                case unchecked((int)(0x8703_03F0)):
                    return new CancelException(message);
                case unchecked((int)(0x8703_03F1)):
                    return new DiskFullException(message);
                case unchecked((int)(0x8703_03F2)):
                    return new UnexpectException(message);
                default:
                    // Every code not listed, including zero and positive ones, lands here;
                    // Marshal.GetExceptionForHR supplies the inner exception and returns null for
                    // a non-negative code, leaving the wrapper with no inner exception.
                    return new UnexpectException(message, Marshal.GetExceptionForHR(hr));
            }
        }

        public static System.Exception GetExceptionForHR(int hr)
        {
            // An empty message makes the message-building exception types below use only their
            // fixed base sentence.
            return GetExceptionForHR(String.Empty, hr);
        }

        public static void ThrowExceptionForHR(string message, int hr)
        {
            // Always throws, and the thrown type follows the same table as GetExceptionForHR.
            throw GetExceptionForHR(message, hr);
        }

        public static void ThrowExceptionForHR(int hr)
        {
            throw GetExceptionForHR(String.Empty, hr);
        }

        public void EnsureSucceeded(string message)
        {
            var hr = m_hr;
            // Only negative codes count as failure, following the HRESULT sign convention; zero
            // and positive success codes return without throwing.
            if (hr < 0)
            {
                throw GetExceptionForHR(message, hr);
            }
        }

        public void EnsureSucceeded()
        {
            var hr = m_hr;
            if (hr < 0)
            {
                throw GetExceptionForHR(String.Empty, hr);
            }
        }

        public static void EnsureSucceeded(string message, [MarshalAs(UnmanagedType.U1)] bool status)
        {
            if (!status)
            {
                // Unqualified here, ApplicationException is the Briteto class, so a message "x" is
                // thrown as "An application error occured. x".
                throw new ApplicationException(message);
            }
        }

        public static void EnsureSucceeded(string message, int hr)
        {
            if (hr < 0)
            {
                throw GetExceptionForHR(message, hr);
            }
        }

        public static void EnsureSucceeded(int hr)
        {
            if (hr < 0)
            {
                throw GetExceptionForHR(string.Empty, hr);
            }
        }

        /// <summary>
        /// Applies the same first rewrite as GetExceptionForHR, then turns the codes carried by the
        /// Briteto ArgumentException and OutOfMemoryException into 0x8007_0057 and 0x8007_000E.
        /// Every other code is returned in its rewritten form; for example 0x8702_0001 gives
        /// 0x8703_03EC, and 0x8703_03EA gives 0x8007_0057.
        /// </summary>
        public static int NormalizeHR(int hr)
        {
            switch (hr)
            {
                case unchecked((int)(0x8007_0070)):
                case unchecked((int)(0x8007_04D3)):
                case unchecked((int)(0x8702_0001)):
                case unchecked((int)(0x8702_0002)):
                case unchecked((int)(0x8702_0003)):
                    hr = GetCtsCoreHR(hr);
                    break;
            }

            switch (hr)
            {
                case unchecked((int)(0x8703_03EA)):
                    return unchecked((int)(0x8007_0057));
                case unchecked((int)(0x8703_03EB)):
                    return unchecked((int)(0x8007_000E));
                default:
                    return hr;
            }
        }
    }

    /// <summary>
    /// Unlike the file, cancel and unexpected exceptions, this type passes the caller's message
    /// through unchanged. Every constructor sets HResult to 0x8703_03EA, so GetExceptionForHR maps
    /// that value back to this type.
    /// </summary>
    [Serializable]
    public class ArgumentException : System.ArgumentException
    {
        public ArgumentException(string message, Exception innerException) : base(message, innerException)
        {
            HResult = unchecked((int)(0x8703_03EA));
        }

        public ArgumentException(string message) : base(message)
        {
            HResult = unchecked((int)(0x8703_03EA));
        }

        public ArgumentException()
        {
            HResult = unchecked((int)(0x8703_03EA));
        }
    }

    /// <summary>
    /// Passes the message through unchanged and stamps 0x8703_03EB, the code GetExceptionForHR maps
    /// to this type.
    /// </summary>
    [Serializable]
    public class OutOfMemoryException : System.OutOfMemoryException
    {
        public OutOfMemoryException(string message, Exception innerException) : base(message, innerException)
        {
            HResult = unchecked((int)(0x8703_03EB));
        }

        public OutOfMemoryException(string message) : base(message)
        {
            HResult = unchecked((int)(0x8703_03EB));
        }

        public OutOfMemoryException()
        {
            HResult = unchecked((int)(0x8703_03EB));
        }
    }

    [Serializable]
    public class FileOpenException : System.IO.IOException
    {
        /// <summary>
        /// The same pattern appears in each class below: a null, empty or whitespace message yields
        /// the base sentence alone; otherwise the base sentence and the message are joined by one
        /// space, so "x" becomes "Cannot open file. x".
        /// </summary>
        static string GetMessage(string message)
        {
            const string BaseMessage = "Cannot open file.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        /// <summary>
        /// GetMessage is static because the constructor initializer runs before the instance exists
        /// and may call only static code.
        /// </summary>
        public FileOpenException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            // HResult is set after base construction and matches the code GetExceptionForHR maps
            // to this type, including the 0x8702_0001 source code that GetCtsCoreHR rewrites to
            // it.
            HResult = unchecked((int)(0x8703_03EC));
        }

        public FileOpenException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03EC));
        }

        public FileOpenException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03EC));
        }
    }

    /// <summary>
    /// No source code is rewritten to 0x8703_03ED, so GetExceptionForHR returns this type only for
    /// that exact code.
    /// </summary>
    [Serializable]
    public class FileReadException : System.IO.IOException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "Cannot read file.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public FileReadException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03ED));
        }

        public FileReadException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03ED));
        }

        public FileReadException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03ED));
        }
    }

    [Serializable]
    public class FileWriteException : System.IO.IOException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "Cannot write file.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public FileWriteException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03EE));
        }

        public FileWriteException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03EE));
        }

        public FileWriteException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03EE));
        }
    }

    /// <summary>
    /// As with FileReadException, GetExceptionForHR returns this type only for the exact code
    /// 0x8703_03EF.
    /// </summary>
    [Serializable]
    public class FileTooLargeException : System.IO.IOException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "Over 2GB file size.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public FileTooLargeException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03EF));
        }

        public FileTooLargeException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03EF));
        }

        public FileTooLargeException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03EF));
        }
    }

    /// <summary>
    /// Derives from System.ApplicationException rather than IOException, so handlers that catch
    /// IOException do not catch it.
    /// </summary>
    [Serializable]
    public class CancelException : System.ApplicationException
    {
        private static string GetMessage(string message)
        {
            const string BaseMessage = "User canceled.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public CancelException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03F0));
        }

        public CancelException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03F0));
        }

        public CancelException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03F0));
        }
    }

    /// <summary>
    /// GetExceptionForHR returns this type for 0x8703_03F1 and, after rewriting, for 0x8007_0070
    /// and 0x8702_0003.
    /// </summary>
    [Serializable]
    public class DiskFullException : System.IO.IOException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "There is not enough space on the disk.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public DiskFullException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03F1));
        }

        public DiskFullException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03F1));
        }

        public DiskFullException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03F1));
        }
    }

    /// <summary>
    /// Its HResult 0x8000_4004 is not in GetExceptionForHR's table, so passing it back yields
    /// UnexpectException rather than this type; the only constructor leaves IOException's default
    /// message in place.
    /// </summary>
    [Serializable]
    public sealed class FileTruncatedException : System.IO.IOException
    {
        public FileTruncatedException()
        {
            HResult = unchecked((int)(0x8000_4004));
        }
    }

    /// <summary>
    /// The fallback type: GetExceptionForHR returns it for 0x8703_03F2 and, with an inner
    /// exception, for every code outside its table.
    /// </summary>
    [Serializable]
    public class UnexpectException : System.ApplicationException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "An internal error occured.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public UnexpectException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
            HResult = unchecked((int)(0x8703_03F2));
        }

        public UnexpectException(string message) : base(GetMessage(message))
        {
            HResult = unchecked((int)(0x8703_03F2));
        }

        public UnexpectException() : base(GetMessage(string.Empty))
        {
            HResult = unchecked((int)(0x8703_03F2));
        }

        /// <summary>
        /// Unlike the other constructors, this one copies the wrapped exception's HResult instead
        /// of 0x8703_03F2 and uses a fixed message without the base-sentence prefix; ex must be
        /// non-null because its HResult is read.
        /// </summary>
        internal UnexpectException(Exception ex) : base("Unexpected exception", ex)
        {
            HResult = ex.HResult;
        }
    }

    /// <summary>
    /// This shadows System.ApplicationException inside the Briteto namespace, so unqualified uses in
    /// this file mean this type.
    /// </summary>
    [Serializable]
    public class ApplicationException : System.ApplicationException
    {
        /// <summary>
        /// Sets no HResult, so instances keep the value inherited from System.ApplicationException.
        /// </summary>
        static string GetMessage(string message)
        {
            const string BaseMessage = "An application error occured.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public ApplicationException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
        }

        public ApplicationException(string message) : base(GetMessage(message))
        {
        }

        public ApplicationException() : base(GetMessage(string.Empty))
        {
        }
    }

    /// <summary>
    /// Sets no HResult, so instances keep the value inherited from
    /// System.ArgumentOutOfRangeException.
    /// </summary>
    [Serializable]
    public class OutOfRangeException : System.ArgumentOutOfRangeException
    {
        static string GetMessage(string message)
        {
            const string BaseMessage = "Out of range.";
            return string.IsNullOrWhiteSpace(message) ? BaseMessage : string.Format(CultureInfo.CurrentCulture, "{0} {1}", BaseMessage, message);
        }

        public OutOfRangeException(string message, Exception innerException) : base(GetMessage(message), innerException)
        {
        }

        public OutOfRangeException(string message) : base(GetMessage(message))
        {
        }

        public OutOfRangeException() : base(GetMessage(string.Empty))
        {
        }
    }

    public class ExceptionConverter
    {
    }
}
