/*
 * Declares an internal class holding just an empty constructor and a private nested class with its
 * own empty constructor.
 */
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace AimsCircular
{
    internal class CircularHeader
    {
        public CircularHeader()
        {

        }

        private class tblImageDataTable
        {
            public tblImageDataTable()
            {

            }
        }
    }
}
