using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Cytaria.Log;

namespace Cytaria.Contents.Media
{
	/// <summary>
	/// Provides the diagnostic function of the business logic.
	/// </summary>
	internal class Diagnostics
	{


		#region Constant Definition

		/// <summary>
		/// Type of log.
		/// </summary>
		enum TypeT
		{
			/// <summary>
			/// Error log level
			/// </summary>
			Error = 0,
			/// <summary>
			/// Warning log level
			/// </summary>
			Warning = 1,
			/// <summary>
			/// Information log level
			/// </summary>
			Info = 2,
			/// <summary>
			/// Debug log level
			/// </summary>
			Debug = 3,
		}

		#endregion


		#region Data Members

		/// <summary>
		/// Diagnostics instance.
		/// </summary>
		static Diagnostics instance_ = null;

		/// <summary>
		/// Message storage.
		/// </summary>
		private List<Data> messages_;

		/// <summary>
		/// System logging function management.
		/// </summary>
		private Manager logManager_;

		/// <summary>
		/// Logger of TRANSCODEC diagnostics.
		/// </summary>
		private Logger logger_;

		/// <summary>
		/// Initialization flag.
		/// </summary>
		private bool isInitialized_;

		#endregion


		#region Constructors and Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rhs">copy source</param>
		private Diagnostics(Diagnostics rhs)
		{
			// Copies nothing. The new instance has no message list and no logger.
			;
		}

		/// <summary>
		/// Constructor (Private)
		/// </summary>
		private Diagnostics()
		{
			// If Manager.Instance throws, the instance stays uninitialized and every later message
			// stays buffered in messages_ instead of being written.
			isInitialized_ = false;
			messages_ = new List<Data>();

			try
			{
				logManager_ = Manager.Instance;
			}
			catch (Exception ex)
			{
				lock (this)
				{
					if (ex != null)
					{
						Exception ex2 = ex;
						// Records the whole InnerException chain, outermost first, one entry per
						// level.
						do
						{
							// GetCurrentMethod here is the constructor, so these entries carry its
							// name and not a Type::Method pair.
							this.messages_.Add(new Data(TypeT.Error, ex2.Message, MethodBase.GetCurrentMethod().Name));
							ex2 = ex2.InnerException;
						}
						while (ex2 != null);
					}
				}
				return;
			}

			// A null logger also leaves isInitialized_ false, so Add only buffers.
			Logger logger = logManager_.Logger("Process");
			logger_ = logger;
			if (logger != null)
			{
				isInitialized_ = true;
			}
		}

		#endregion


		#region Operators

		/// <summary>
		/// Assignment operator
		/// </summary>
		/// <param name="rhs">assignment source</param>
		/// <returns>Result</returns>
		Diagnostics op_Assign(Diagnostics rhs)
		{
			// Copies nothing from rhs and returns this instance unchanged.
			return this;
		}

		#endregion


		#region Operations

		/// <summary>
		/// Add operator
		/// </summary>
		/// <param name="obj">Type of log message</param>
		/// <param name="message">log message</param>
		void Add(TypeT obj, string message)
		{
			// Frame 2 skips Add and the public Error/Warn/Info/Debug wrapper, so the recorded name
			// is the wrapper's caller, for example "Exporter::Close". Calling Add from any other
			// depth records the wrong method.
			StackFrame stack = new StackFrame(2);
			MethodBase method = stack.GetMethod();
			string text = string.Format("{0}::{1}", method.DeclaringType.Name, method.Name);

			Data data = new Data(obj, message, text);
			lock (this)
			{
				messages_.Add(data);
			}

			// Write in the log
			if (isInitialized_)
			{
				// The chosen level applies to the whole joined text from Message, which includes
				// every buffered entry, not only the new one. The buffer is then emptied so
				// entries are not written twice.
				switch (obj)
				{
					case TypeT.Error:
						logger_.Error(this.Message);
						break;
					case TypeT.Warning:
						logger_.Warn(this.Message);
						break;
					case TypeT.Info:
						logger_.Info(this.Message);
						break;
					case TypeT.Debug:
						logger_.Debug(this.Message);
						break;
				}

				lock (this)
				{
					messages_.Clear();
				}
			}
		}

		#endregion


		#region Methods

		/// <summary>
		/// Create an instance of Diagnostics class. (only the first time)
		/// </summary>
		/// <returns>Returns to the current instance of the Singleton.</returns>
		public static Diagnostics Instance()
		{
			// Created on the first call. Later calls return the same instance, even one that
			// failed to initialize.
			if (instance_ == null)
			{
				instance_ = new Diagnostics();
			}
			return instance_;
		}

		/// <summary>
		/// Diagnosis information output (error log).
		/// </summary>
		/// <param name="ex">exception</param>
		public void Error(Exception ex)
		{
			// ex must have been thrown: an exception that never was has a null StackTrace, and
			// calling ToString on it throws. Message and stack trace are separated by CRLF.
			string log = string.Format(
				"{0}\r\n{1}",
				ex.Message,
				ex.StackTrace.ToString());
			Add(TypeT.Error, log);
		}

		/// <summary>
		/// Diagnosis information output (error log).
		/// </summary>
		/// <param name="message">Diagnosis information</param>
		public void Error(string message)
		{
			Add(TypeT.Error, message);
		}

		/// <summary>
		/// Diagnosis information output (warning log).
		/// </summary>
		/// <param name="ex">exception</param>
		public void Warn(Exception ex)
		{
			string log = string.Format(
				"{0}\r\n{1}",
				ex.Message,
				ex.StackTrace.ToString());
			Add(TypeT.Warning, log);
		}

		/// <summary>
		/// Diagnosis information output (warning log).
		/// </summary>
		/// <param name="message">Diagnosis information</param>
		public void Warn(string message)
		{
			Add(TypeT.Warning, message);
		}

		/// <summary>
		/// Diagnosis information output (information log).
		/// </summary>
		/// <param name="ex">exception</param>
		public void Info(Exception ex)
		{
			string log = string.Format(
				"{0}\r\n{1}",
				ex.Message,
				ex.StackTrace.ToString());
			Add(TypeT.Info, log);
		}

		/// <summary>
		/// Diagnosis information output (information log).
		/// </summary>
		/// <param name="message">Diagnosis information</param>
		public void Info(string message)
		{
			Add(TypeT.Info, message);
		}

		/// <summary>
		/// Diagnosis information output (debug log).
		/// </summary>
		/// <param name="ex">exception</param>
		public void Debug(Exception ex)
		{
			string log = string.Format(
				"{0}\r\n{1}",
				ex.Message,
				ex.StackTrace.ToString());
			Add(TypeT.Debug, log);
		}

		/// <summary>
		/// Diagnosis information output (debug log).
		/// </summary>
		/// <param name="message">Diagnosis information</param>
		public void Debug(string message)
		{
			Add(TypeT.Debug, message);
		}

		/// <summary>
		/// Delete the message.
		/// </summary>
		public void Clear()
		{
			lock (this)
			{
				this.messages_.Clear();
			}
		}

		#endregion


		#region Properties

		/// <summary>
		/// Initialization flag.
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				return this.isInitialized_;
			}
		}

		/// <summary>
		/// Diagnosis information output.
		/// </summary>
		public string Message
		{
			// Entries are joined with "\n" in insertion order, each as "(method) message". An
			// empty buffer gives an empty string. A failure is returned as text and is never
			// thrown.
			get
			{
				string result;
				try
				{
					string message;
					lock (this)
					{
						message = string.Empty;
						foreach (Data current in this.messages_)
						{
							if (message != string.Empty)
							{
								message += "\n";
							}
							message += current.ToString();
						}
					}
					result = message;
				}
				catch (Exception ex)
				{
					result = string.Format("failed to get diagnostics messages ({0})", ex.Message);
				}
				return result;
			}
		}

		#endregion
		/// <summary>
		/// diag object.
		/// </summary>
		private class Data
		{

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="obj">Kind of log message</param>
			/// <param name="message">Log message</param>
			/// <param name="method">Method name</param>
			public Data(TypeT obj, string message, string method)
			{
				type_ = obj;
				message_ = message;
				method_ = method;
			}

			/// <summary>
			/// Dumps instance
			/// </summary>
			/// <returns>Dumps</returns>
			public override string ToString()
			{
				// Produces "(Type::Method) message", for example "(VideoInfo::.ctor) failed to
				// open file a.avi".
				return string.Format("({0}) {1}", method_, message_);
			}

			public TypeT Type
			{
				get
				{
					return type_;
				}

				private set
				{
					type_ = value;
				}
			}

			#region Data Members

			/// <summary>
			/// Kind of message.
			/// </summary>
			TypeT type_;

			/// <summary>
			/// Log message
			/// </summary>
			string message_;

			/// <summary>
			/// Method name
			/// </summary>
			string method_;

			#endregion
		}
	}
}
