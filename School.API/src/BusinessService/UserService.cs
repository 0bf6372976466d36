/*
 * Passes login requests straight through to a UserDalc that each UserService instance creates for
 * itself.
 */
using System.Data.SqlClient;
using School.API.DataAccess;
using log4net;

namespace School.API.BusinessService
{
    public class UserService
    {
         private School.API.DataAccess.UserDalc uDalc;

        public UserService()
        {
            uDalc = new UserDalc();
        }

        public string Login(string UserName, string UserPassword,int SchoolID)
        {
            // Returns whatever string UserDalc.Login produces, unchanged.
            return uDalc.Login(UserName, UserPassword, SchoolID);            
        }
    }
}
