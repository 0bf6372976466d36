namespace School.API.DataAccess {
    internal class Studentpaper {

        private class tblPaperListDataTable {
        }
    }
}

#pragma warning restore 1591
