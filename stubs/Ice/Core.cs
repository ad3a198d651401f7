// Stand-in for the ERP client's session (Ice.Core): the company comes from the server's data
// file and the user from the operating system; there is no sign-in.
using System;

namespace Ice.Core
{
    public class Session
    {
        public Session()
        {
            CompanyID = Erp.BO.ServerStore.CompanyID;
            UserID = Environment.UserName;
        }

        public string CompanyID { get; set; }
        public string UserID { get; set; }
    }
}
