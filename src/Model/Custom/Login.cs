// Logging in to a persistence manager as an employee, and the employee who is logged in.
using System;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
  /// <summary>The employee logged in to this program.</summary>
  public static class CommonUser
  {
    public static Employee CurrentUser { get; set; }
  }

  public partial class Employee
  {
    /// <summary>The principal the employee logged in as.</summary>
    public IPrincipal Principal { get; set; }
  }

  /// <summary>Logs a persistence manager in with an employee's user name and password; the domain is the company code.</summary>
  public class LoginClientCore
  {
    static readonly LoginClientCore sInstance = new LoginClientCore();

    public static LoginClientCore Instance
    {
      get { return sInstance; }
    }

    /// <summary>Checks the user name and password against the company's employees, logs the manager in and makes
    /// that employee the current user; an unknown user, a wrong password or an inactive employee is refused.
    /// Employees keep the MD5 hash of their password: the password typed in, or the stored hash that the
    /// background managers log in with, is accepted.</summary>
    public bool Login(PersistenceManager pm, string userName, string password, string domain)
    {
      var query = new RdbQuery(typeof(Employee));
      long companyCode;
      if (long.TryParse(domain, out companyCode))
        query.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
      string name = (userName ?? "").Trim();
      Employee employee = pm.GetEntities<Employee>(query)
        .FirstOrDefault(e => string.Equals((e.UserName ?? "").Trim(), name, StringComparison.OrdinalIgnoreCase));
      if (employee == null)
        throw new LoginException("Unable to login: unknown user name '" + name + "'.", LoginExceptionType.UnknownUserName);
      string stored = (employee.Password ?? "").Trim(), given = (password ?? "").Trim();
      if (stored != given && stored != IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(given))
        throw new LoginException("Unable to login: wrong password for '" + name + "'.", LoginExceptionType.UnknownPassword);
      if (employee.Inactive == true)
        throw new LoginException("Unable to login: '" + name + "' is inactive.", LoginExceptionType.UnauthorizedAccess);
      pm.Login(new LoginCredential(userName, password, domain));
      employee.Principal = pm.Principal;
      CommonUser.CurrentUser = employee;
      return true;
    }

    public Task<bool> LoginAsync(PersistenceManager pm, string userName, string password, string domain)
    {
      return Task.Run(() => Login(pm, userName, password, domain));
    }
  }
}
