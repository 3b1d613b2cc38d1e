/*
 * Builds one entity of each of the seven kinds, linked to each other by id, and saves them all
 * through one SecurityContext. It then opens a second context, reads each one back by its key, and
 * prints it as JSON with Newtonsoft. The second context sees the saved rows only because both
 * contexts share one named in-memory store, so the output shows what that store kept.
 */
using EAVFW.Extensions.SecurityModel;
using Example;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Linq;

// Does the host's part: the entity classes a manifest would make, stored and read back.
var identity = new Identity { Id = Guid.NewGuid() };
var group = new SecurityGroup { Id = Guid.NewGuid(), IsBusinessUnit = true };
var member = new SecurityGroupMember { Id = Guid.NewGuid(), SecurityGroupId = group.Id, IdentityId = identity.Id };
var permission = new Permission { Id = Guid.NewGuid(), Name = "Read accounts" };
// No role entity is stored; roleId only ties the assignment and the permission grant to the same
// role by value.
var roleId = Guid.NewGuid();
var assignment = new SecurityRoleAssignment { Id = Guid.NewGuid(), IdentityId = identity.Id, SecurityRoleId = roleId };
var grant = new SecurityRolePermission { Id = Guid.NewGuid(), PermissionId = permission.Id, SecurityRoleId = roleId };
// Unlike the other links, the share holds its identity as text, so the Guid is turned into a
// string.
var share = new RecordShare { Id = Guid.NewGuid(), PermissionId = permission.Id, EntityName = "account", RecordId = Guid.NewGuid(), Identity = identity.Id.ToString() };

using (var db = new SecurityContext())
{
    db.AddRange(identity, group, member, permission, assignment, grant, share);
    db.SaveChanges();
}

// A fresh context tracks nothing yet, so each Find below goes to the store instead of handing back
// the objects added above.
using (var db = new SecurityContext())
{
    object[] rows =
    {
        db.Identities.Find(identity.Id),
        db.SecurityGroups.Find(group.Id),
        db.SecurityGroupMembers.Include(m => m.SecurityGroup).Single(m => m.Id == member.Id),
        db.Permissions.Find(permission.Id),
        db.SecurityRoleAssignments.Find(assignment.Id),
        db.SecurityRolePermissions.Find(grant.Id),
        db.RecordShares.Find(share.Id),
    };
    foreach (var row in rows)
    {
        Console.WriteLine(JsonConvert.SerializeObject(row));
    }
}

namespace Example
{
    public class Identity : IdentityBase
    {
        /// <summary>
        /// EF Core takes a property named Id as the key by convention, and the Find calls rely on
        /// that key.
        /// </summary>
        public Guid Id { get; set; }
    }

    public class Permission : PermissionBase<Identity>
    {
        public Guid Id { get; set; }
    }

    public class SecurityGroup : SecurityGroupBase<Identity>
    {
        public Guid Id { get; set; }
    }

    public class SecurityGroupMember : SecurityGroupMemberBase<SecurityGroup, Identity>
    {
        public Guid Id { get; set; }
    }

    public class SecurityRoleAssignment : SecurityRoleAssignmentBase<Identity>
    {
        public Guid Id { get; set; }
    }

    public class SecurityRolePermission : SecurityRolePermissionBase<Identity>
    {
        public Guid Id { get; set; }
    }

    public class RecordShare : RecordShareBase<Identity>
    {
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Stands in for the host's database: the seven entities on EF Core's in-memory provider.
    /// </summary>
    public class SecurityContext : DbContext
    {
        public DbSet<Identity> Identities { get; set; }
        public DbSet<Permission> Permissions { get; set; }
        public DbSet<SecurityGroup> SecurityGroups { get; set; }
        public DbSet<SecurityGroupMember> SecurityGroupMembers { get; set; }
        public DbSet<SecurityRoleAssignment> SecurityRoleAssignments { get; set; }
        public DbSet<SecurityRolePermission> SecurityRolePermissions { get; set; }
        public DbSet<RecordShare> RecordShares { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // Every context in the process opened with this name shares one store, so rows saved
            // by one instance are seen by later ones, the tests' included; fresh Guids keep their
            // rows apart.
            options.UseInMemoryDatabase("Security");
        }
    }
}
