using System;
using System.Reflection;

namespace Zenvoza.Common.Factories
{
    public static class EnergyMonitorProviderFactory 
    {
        #region Private Fields

        private static IEnergyMonitorProvider _energyMonitorProvider;

        #endregion

        #region Public Static Methods

            /// <summary>
            /// The provider is created on the first call and reused after that. A null result is
            /// not kept, so the next call tries the config again.
            /// </summary>
            public static IEnergyMonitorProvider GetInstance()
            {
                // return the already created energy monitor provider if it exists and if
                // not then try to create one from config settings
                if (_energyMonitorProvider == null)
                {
                    _energyMonitorProvider = CreateInstance();
                }

                return _energyMonitorProvider;
            }
        #endregion

        #region Private Static Methods

            private static IEnergyMonitorProvider CreateInstance()
            {
                // default to returning null;
                IEnergyMonitorProvider energyMonitorProvider = null;

                try
                {
                    // get the energy monitor provider type from config (in this format - TypeName, AssemblyName)
                    string strGetEnergyMonitorProviderImplType = System.Configuration.ConfigurationSettings.AppSettings["GetEnergyMonitorProviderImplementationType"];
                    // split in type name and assembly file name
                    string[] args = strGetEnergyMonitorProviderImplType.Split(new char[] { ',' }, 2);

                    // load the assembly
                    Assembly asm = Assembly.Load(args[1]);
                    // get the type from the assembly
                    System.Type ObjType = asm.GetType(args[0], false, true);

                    // A type that exists but is abstract, an interface, or does not implement
                    // IEnergyMonitorProvider gives null, not an exception.
                    if (ObjType.IsClass && !ObjType.IsAbstract && !ObjType.IsInterface
                        && typeof(IEnergyMonitorProvider).IsAssignableFrom(ObjType))
                    {
                        // create an instance of the energy monitor implementation and cater as type IEnergyMonitorProvider
                        energyMonitorProvider = (IEnergyMonitorProvider)Activator.CreateInstance(ObjType);
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error creating IEnergyMonitorProvider", ex);
                }
                return energyMonitorProvider;
            }
        #endregion
    }
}
