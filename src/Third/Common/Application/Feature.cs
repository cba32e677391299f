/*
 * Answers licensing questions about content by forwarding each query, through the shared Instance
 * singleton, to a plugin object loaded once by reflection from an assembly beside this one. Calls
 * bind at run time through dynamic, so the plugin needs only public members with matching names
 * and signatures. If loading fails, the stored object is a DefaultFeature. Each query method also
 * falls back to a fresh DefaultFeature whenever the plugin call throws, yielding no capabilities,
 * no compatibility flags and zero devices.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Briteto;

namespace Third.Common.Application
{
    /// <summary>
    /// 기능 제약에 대한 플러그인 프로젝트를 통해 정보를 확인할 수 있다.
    /// </summary>
    public class Feature
    {
        #region fields
        /// <summary>
        /// Shared by every caller; it is null until Licensor first runs, then holds either the
        /// plugin or a DefaultFeature.
        /// </summary>
        private static object LicensorInstance;

        private const string ModuleName = "Briteto.License.dll";
        private const string ClassName = "Briteto.License.StandardFeature";
        #endregion

        private Feature()
        {
        }

        /// <summary>
        /// 기능 제약 옵션을 검사한다.
        /// </summary>
        public bool NoRestrictions => this.Licensor.NoRestrictions;

        /// <summary>
        /// 무언가를 수행할 기능(Capability)를 제공하는지 확인한다.
        /// </summary>
        /// <param name="info">컨텐츠 정보</param>
        /// <param name="concreteInfo">컨텐츠의 구체적인 정보</param>
        public CapabilityFlags GetCapabilities(IContent info, IConcreteInfo concreteInfo)
        {
            try
            {
                // The Debug call casts info to IMediaInfo, and if that cast throws, the plugin's
                // answer is discarded in favour of the default one.
                var caps = Licensor.GetCapabilities(info, concreteInfo);
                Common.Logger.Process.Debug("Caps:{0}, {1}", ((IMediaInfo)info).FilePath, caps);
                return caps;
            }
            catch
            {
            }

            // Reached only after an exception, and the default answer is CapabilityFlags.None.
            return new DefaultFeature().GetCapabilities(info, concreteInfo);
        }

        /// <summary>
        /// 무언가를 수행할 때 제약이 되는 조건을 확인한다.
        /// </summary>
        /// <param name="info">컨텐츠 정보</param>
        /// <param name="concreteInfo">컨텐츠의 구체적인 정보</param>
        public CompatibilityFlags GetCompatibilities(IContent info, IConcreteInfo concreteInfo)
        {
            try
            {
                var compacts = Licensor.GetCompatibilities(info, concreteInfo);
                Common.Logger.Process.Debug("Compat:{0}, {1}", ((IMediaInfo)info).FilePath, compacts);
                return compacts;
            }
            catch
            {
            }

            return new DefaultFeature().GetCompatibilities(info, concreteInfo);
        }

        /// <summary>
        /// 사용 가능한 재생 장치 개수
        /// </summary>
        public uint GetPlayoutDeviceCount(IContent info, IConcreteInfo concreteInfo)
        {
            try
            {
                return Licensor.GetPlayoutDeviceCount(info, concreteInfo);
            }
            catch
            {
            }

            // Under the fallback a zero count means no playout device is usable.
            return new DefaultFeature().GetPlayoutDeviceCount(info, concreteInfo);
        }

        /// <summary>
        /// 사용 가능한 캡처 장치 개수
        /// </summary>
        public uint GetRecordDeviceCount(IContent info, IConcreteInfo concreteInfo)
        {
            try
            {
                return Licensor.GetRecordDeviceCount(info, concreteInfo);
            }
            catch
            {
            }

            return new DefaultFeature().GetRecordDeviceCount(info, concreteInfo);
        }

        /// <summary>
        /// 변동적으로 판단되는 사용 확인을 해야할 때 사용한다.
        /// </summary>
        /// <param name="info">컨텐츠 정보</param>
        /// <param name="concreteInfo">컨텐츠의 구체적인 정보</param>
        /// <returns>현재 시점에서 사용할 수 있는 기능 목록을 반환한다.</returns>
        public DynamicCapabilityFlags GetDynamicCapabilities(IContent info, IConcreteInfo concreteInfo)
        {
            try
            {
                return Licensor.GetDynamicCapabilities(info, concreteInfo);
            }
            catch
            {
            }

            return new DefaultFeature().GetDynamicCapabilities(info, concreteInfo);
        }

        #region Private Properties

        private dynamic Licensor
        {
            get
            {
                // EnsureInitialized runs the factory only while LicensorInstance is null; under
                // concurrent first access the factory may run more than once, but a single result
                // is kept.
                LazyInitializer.EnsureInitialized(ref LicensorInstance, () =>
                {
                    try
                    {
                        var loc = Assembly.GetExecutingAssembly().Location;
                        // When Location is empty, the bare file name is passed to LoadFrom, which
                        // resolves it against the current directory.
                        var path = string.IsNullOrWhiteSpace(loc) ? ModuleName : Path.Combine(Path.GetDirectoryName(loc), ModuleName);
                        var asm = Assembly.LoadFrom(path);
                        // GetType returns null for a missing class, which makes CreateInstance
                        // throw and sends control to the fallback below.
                        return Activator.CreateInstance(asm.GetType(ClassName));
                    }
                    catch (Exception ex)
                    {
                        Common.Logger.Process.Warn("No features : {0}", ex);
                        return new DefaultFeature();
                    }
                });

                return LicensorInstance;
            }
        }
        #endregion

        /// <summary>
        /// A fallback that grants nothing: restrictions stay on, every flag is None and device
        /// counts are zero.
        /// </summary>
        private class DefaultFeature
        {
            public bool NoRestrictions => false;

            public CapabilityFlags GetCapabilities(IContent info, IConcreteInfo concreteInfo) => CapabilityFlags.None;

            public CompatibilityFlags GetCompatibilities(IContent info, IConcreteInfo concreteInfo) => CompatibilityFlags.None;

            public uint GetPlayoutDeviceCount(IContent info, IConcreteInfo concreteInfo)
            {
                return 0;
            }

            public uint GetRecordDeviceCount(IContent info, IConcreteInfo concreteInfo)
            {
                return 0;
            }

            public DynamicCapabilityFlags GetDynamicCapabilities(IContent info, IConcreteInfo concreteInfo) => DynamicCapabilityFlags.None;
        }

        /// <summary>
        /// Created once along with the class, and the private constructor keeps this the only
        /// Feature.
        /// </summary>
        public static Feature Instance { get; } = new Feature();
    }
}
