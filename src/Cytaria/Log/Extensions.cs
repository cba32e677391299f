using System.Linq.Expressions;

namespace Cytaria.Log
{
    /// <summary>
    /// These extensions let any ILog object reach the shared loggers through this, without a using
    /// alias or a static call.
    /// </summary>
    public static class Extensions
    {
				/// <summary>
				/// ProcessDiagnostics 를 리턴합니다.
				/// </summary>
				/// <param name="obj">To use this method, please use an object that implements the interface Cytaria.Log.ILog.</param>
				/// <returns>Return ProcessDiagnostics</returns>
				public static Diagnostics PLogger(this ILog obj)
				{
					// The obj argument is never read, so the call also succeeds on a null ILog
					// reference and returns the same logger as Log.PD.
					return ProcessDiagnostics.Instance;
				}
				/// <summary>
				/// OperationDiagnostics 를 리턴합니다.
				/// </summary>
				/// <param name="obj">To use this method, please use an object that implements the interface Cytaria.Log.ILog..</param>
				/// <returns>Return OperationDiagnostics</returns>
				public static Diagnostics OLogger(this ILog obj)
				{
					return OperationDiagnostics.Instance;
				}

				/// <summary>
				/// ProcessMessage 를 리턴합니다.
				/// </summary>
				/// <param name="obj">To use this method, please use an object that implements the interface Cytaria.Log.ILog..</param>
				/// <returns>Return ProcessMessage</returns>
				public static Diagnostics PMessenger(this ILog obj)
				{
					// PMessenger and OMessenger match Log.PM and Log.OM; if Log changes which
					// instance it returns, change these as well.
					return ProcessMessage.Instance;
				}
				/// <summary>
				/// OperationMessage 를 리턴합니다.
				/// </summary>
				/// <param name="obj">To use this method, please use an object that implements the interface Cytaria.Log.ILog..</param>
				/// <returns>Return OperationMessage</returns>
				public static Diagnostics OMessenger(this ILog obj)
				{
					return OperationMessage.Instance;
				}
    }
}
