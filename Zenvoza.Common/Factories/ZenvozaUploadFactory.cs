using System;
using System.Reflection;

namespace Zenvoza.Common.Factories
{
    public static class ZenvozaUploadFactory 
    {
        #region Private Fields

        private static IZenvozaUpload _currentCostUpload;

        #endregion

        #region Public Static Methods

            /// <summary>
            /// The uploader is created on the first call and reused after that. A null result is
            /// not kept, so the next call reads the config again.
            /// </summary>
            public static IZenvozaUpload GetInstance()
            {
                // return the already created current cost upload if it exists and if
                // not then try to create one from config settings
                if (_currentCostUpload == null)
                {
                    _currentCostUpload = CreateInstance();
                }

                return _currentCostUpload;
            }
        #endregion

        #region Private Static Methods

            private static IZenvozaUpload CreateInstance()
            {
                // default to returning null;
                IZenvozaUpload energyUpload = null;

                try
                {
                    // get the energy upload type from config (in this format - TypeName, AssemblyName)
                    string strGetEnergyUploadImplType = System.Configuration.ConfigurationSettings.AppSettings["GetZenvozaUploadImplementationType"];
                    // split in type name and assembly file name
                    string[] args = strGetEnergyUploadImplType.Split(new char[] { ',' }, 2);

                    // load the assembly
                    Assembly asm = Assembly.Load(args[1]);
                    // get the type from the assembly
                    System.Type ObjType = asm.GetType(args[0], false, true);

                    // A type that exists but is not a concrete IZenvozaUpload gives null without
                    // an exception.
                    if (ObjType.IsClass && !ObjType.IsAbstract && !ObjType.IsInterface
                        && typeof(IZenvozaUpload).IsAssignableFrom(ObjType))
                    {
                        // create an instance of the current cost upload implementation and cater as type IZenvozaUpload
                        energyUpload = (IZenvozaUpload)Activator.CreateInstance(ObjType);
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error creating IZenvozaUpload", ex);
                }
                return energyUpload;
            }
        #endregion
    }
}
