/*
 * Holds the settings folder path, under My Documents, in a public mutable static field.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// The tests reassign this field to point it at a temporary folder.
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "NY-QSO-Party-OutOfState");
    }
}
