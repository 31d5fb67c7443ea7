/*
 * Builds an authorization attribute whose Roles string is set once at construction from two role
 * lists supplied by subclasses, default roles first and then custom ones, joined by commas.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;

namespace Sellerix.BaseCommon.Web.Rcl
{
    public abstract class CustomAuthorizeAttribute : AuthorizeAttribute
    {
        protected abstract IEnumerable<string> DefaultRoles { get; }
        protected abstract IEnumerable<string> CustomRoles { get; }

        protected CustomAuthorizeAttribute()
        {
            // Both abstract lists are read while the base constructor runs, so they cannot rely on
            // anything a derived constructor body sets.
            Roles = GetRoles();
        }

        string GetRoles()
        {
            return string.Join(",", GetRolesList());
        }

        public IEnumerable<string> GetRolesList()
        {
            List<string> roles = new List<string>();
            roles.AddRange(DefaultRoles);
            roles.AddRange(CustomRoles);
            return roles;
        }
    }
}
