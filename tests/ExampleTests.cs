using Example;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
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
                Assert.Null(members.Single(m => m.Id == loner.Id).SecurityGroup);
            }
        }
    }
}
