/*
 * Checks two things. Against the shared in-memory store, it checks that a member loads its group
 * through SecurityGroupId. By reflection, it checks that each entity's generic base receives
 * exactly the types that the base's own attributes name as manifest keys.
 */
using DotNetDevOps.Extensions.EAVFramework.Shared;
using Example;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace EAVFW.Extensions.SecurityModel.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void MemberLoadsItsGroupThroughTheForeignKey()
        {
            var group = new SecurityGroup { Id = Guid.NewGuid() };
            var member = new SecurityGroupMember { Id = Guid.NewGuid(), SecurityGroupId = group.Id };
            var loner = new SecurityGroupMember { Id = Guid.NewGuid() };
            using (var db = new SecurityContext())
            {
                db.AddRange(group, member, loner);
                db.SaveChanges();
            }

            using (var db = new SecurityContext())
            {
                var members = db.SecurityGroupMembers.Include(m => m.SecurityGroup);
                Assert.Equal(group.Id, members.Single(m => m.Id == member.Id).SecurityGroup.Id);
                // loner never sets SecurityGroupId, so no stored group matches and its navigation
                // stays null.
                Assert.Null(members.Single(m => m.Id == loner.Id).SecurityGroup);
            }
        }

        [Fact]
        public void EveryGenericBaseIsBoundFromTheManifest()
        {
            var manifest = new Dictionary<string, Type> { ["Identity"] = typeof(Identity), ["Security Group"] = typeof(SecurityGroup) };
            foreach (var entity in new[] { typeof(Permission), typeof(SecurityGroup), typeof(SecurityGroupMember), typeof(SecurityRoleAssignment), typeof(SecurityRolePermission), typeof(RecordShare) })
            {
                var generic = entity.BaseType.GetGenericTypeDefinition();
                var keys = generic.GetCustomAttributes<GenericTypeArgumentAttribute>().ToDictionary(a => a.ArgumentName, a => a.ManifestKey);
                // Each type parameter is looked up by its name, and one without an attribute maps
                // to null, which fails the comparison below. A key missing from the manifest
                // throws, and so does a repeated ArgumentName in ToDictionary above. For
                // SecurityGroupMember both keys must resolve, giving SecurityGroup and Identity in
                // the declared order.
                var arguments = generic.GetGenericArguments().Select(p => keys.TryGetValue(p.Name, out var key) ? manifest[key] : null).ToArray();
                Assert.Equal(entity.BaseType.GetGenericArguments(), arguments);
            }
        }
    }
}
