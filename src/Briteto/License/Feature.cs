/*
 * Loads a licensing implementation by reflection from an assembly beside the executing one,
 * creates it once, and shares it through a static field. Every query is sent to it through dynamic
 * dispatch. If loading fails, or a query throws, the answer comes from a fallback that grants
 * nothing: no flags, zero device counts, and NoRestrictions false.
 */
using System;
using System.Reflection;

namespace Briteto.License
{
	public class Feature
	{
		public static Feature Instance { get; } = new Feature();

		private const string ModuleName = "Briteto.License.dll";
		private const string ClassName = "Briteto.License.StandardFeature";
		/// <summary>
		/// Its members match the ones called dynamically on the loaded type, so it can stand in for
		/// that type behind Licensor.
		/// </summary>
		private class DefaultFeature
		{
			public bool NoRestrictions => false;
			public CapabilityFlags GetCapabilities(IContent info, IConcreteInfo concreteInfo) { return CapabilityFlags.None; }
			public CompatibilityFlags GetCompatibilities(IContent info, IConcreteInfo concreteInfo) { return CompatibilityFlags.None; }
			public uint GetPlayoutDeviceCount(IContent info, IConcreteInfo concreteInfo) { return 0; }
			public uint GetRecordDeviceCount(IContent info, IConcreteInfo concreteInfo) { return 0; }
			public DynamicCapabilityFlags GetDynamicCapabilities(IContent info, IConcreteInfo concreteInfo) { return DynamicCapabilityFlags.None; }
		}

		/// <summary>
		/// Holds either the loaded object or a DefaultFeature, set once by the Licensor getter.
		/// </summary>
		static object LicensorInstance;

		Feature() { }

		public bool NoRestrictions => Licensor.NoRestrictions;

		dynamic Licensor
		{
			get
			{
				// The factory runs only while the field is null. Concurrent first calls may run it
				// more than once, but only one result is stored.
				System.Threading.LazyInitializer.EnsureInitialized(ref LicensorInstance, () =>
				{
					try
					{
						// Location can be empty, and then only the bare module name is passed to
						// LoadFrom.
						var path = Assembly.GetExecutingAssembly().Location;
						return Activator.CreateInstance(Assembly.LoadFrom(string.IsNullOrWhiteSpace(path) ? ModuleName : System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), ModuleName)).GetType(ClassName));
					}
					catch (Exception e)
					{
						Third.Common.Logger.Process.Warn("No features : {0}", e);
						// A failure here caches the fallback for the life of the process, so
						// loading is not retried.
						return new DefaultFeature();
					}
				});
				return LicensorInstance;
			}
		}
		public CapabilityFlags GetCapabilities(IContent info, IConcreteInfo concreteInfo) 
		{ 
			try
			{ 
				// A missing or mismatched member on the loaded type, or a null info, throws here
				// and falls through to the fallback.
				var flag = Licensor.GetCapabilities(info, concreteInfo);
				Third.Common.Logger.Process.Debug("Caps:{0}, {1}", info.FilePath, flag);
				return flag;
			}
			catch { }
			return new DefaultFeature().GetCapabilities(info, concreteInfo);
		}
		public CompatibilityFlags GetCompatibilities(IContent info, IConcreteInfo concreteInfo) 
		{ 
			try
			{
				var flag = Licensor.GetCompatibilities(info, concreteInfo);
				Third.Common.Logger.Process.Debug("Compat:{0}, {1}", info.FilePath, flag);
				return flag;
			}
			catch { }
			return new DefaultFeature().GetCompatibilities(info, concreteInfo);
		}
		public uint GetPlayoutDeviceCount(IContent info, IConcreteInfo concreteInfo)
		{ 
			// Any exception yields 0.
			try { return Licensor.GetPlayoutDeviceCount(info, concreteInfo); }
			catch { }
			return new DefaultFeature().GetPlayoutDeviceCount(info, concreteInfo); 
		}
		public uint GetRecordDeviceCount(IContent info, IConcreteInfo concreteInfo)
		{ 
			try { return Licensor.GetRecordDeviceCount(info, concreteInfo); }
			catch { }
			return new DefaultFeature().GetRecordDeviceCount(info, concreteInfo);
		}
		public DynamicCapabilityFlags GetDynamicCapabilities(IContent info, IConcreteInfo concreteInfo)
		{ 
			try { return Licensor.GetDynamicCapabilities(info, concreteInfo); }
			catch { }
			return new DefaultFeature().GetDynamicCapabilities(info, concreteInfo); 
		}
	}
}
