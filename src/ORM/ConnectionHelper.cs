using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace GestioneStudioDX.ORM
{
    public static class ConnectionHelper
    {
        public static string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"]?.ConnectionString ?? "XpoProvider=MSSqlServer;data source=dbserver.example;user id=sa;password=<password>;initial catalog=StudioBrirevan;Persist Security Info=true";

        /// <summary>
        /// autoCreateOption decides whether missing database tables are created.
        /// </summary>
        public static void Connect(DevExpress.Xpo.DB.AutoCreateOption autoCreateOption)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            // Clearing the default session keeps it from staying bound to the previous data layer.
            XpoDefault.Session = null;
        }

        #region help methods
        /// <summary>
        /// Performs connection
        /// </summary>
        /// <param name="autoCreateOption"></param>
        /// <returns>The newly created DevExpress.Xpo.DB.IDataStore object.</returns>
        public static DevExpress.Xpo.DB.IDataStore GetConnectionProvider(DevExpress.Xpo.DB.AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// Performs connection
        /// </summary>
        /// <param name="autoCreateOption"></param>
        /// <param name="objectsToDisposeOnDisconnect">An array of IDisposable objects that should be disposed during application shutdown or during call to XpoDefault.Disconnect()</param>
        /// <returns>The newly created DevExpress.Xpo.DB.IDataStore object.</returns>
        public static DevExpress.Xpo.DB.IDataStore GetConnectionProvider(DevExpress.Xpo.DB.AutoCreateOption autoCreateOption, out System.IDisposable[] objectsToDisposeOnDisconnect)
        {
            // The caller owns the returned disposables and must dispose them when disconnecting.
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        /// <summary>
        /// Builds a separate data layer and leaves the global default unchanged.
        /// </summary>
        public static DevExpress.Xpo.IDataLayer GetDataLayer(DevExpress.Xpo.DB.AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }

        #endregion help methods
    }
}
