/*
 * Checks that Newtonsoft and System.Text.Json write each base entity to the same string, with
 * exactly the listed lowercase keys in that order. It also checks that each library reads the
 * other's output back to that same string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using JsonSerializer = System.Text.Json.JsonSerializer;
using Xunit;

namespace EAVFW.Extensions.SecurityModel.Tests
{
    public class JsonTests
    {
        [Fact]
        public void BothLibrariesWriteAndReadTheSameLowercaseKeys()
        {
            RoundTrip(new PermissionBase<IdentityBase> { Name = "read" }, "name");
            RoundTrip(new RecordShareBase<IdentityBase> { PermissionId = Guid.NewGuid(), EntityName = "account", Identity = "someone", RecordId = Guid.NewGuid() },
                "permissionid", "entityname", "identity", "recordid");
            // The null flag must still be written rather than dropped, since its key is expected.
            RoundTrip(new SecurityGroupBase<IdentityBase> { IsBusinessUnit = null }, "isbusinessunit");
            RoundTrip(new SecurityGroupMemberBase<SecurityGroupBase<IdentityBase>, IdentityBase> { SecurityGroupId = Guid.NewGuid(), IdentityId = Guid.NewGuid(), SecurityGroup = new SecurityGroupBase<IdentityBase> { IsBusinessUnit = true } },
                "securitygroupid", "identityid", "securitygroup");
            RoundTrip(new SecurityRoleAssignmentBase<IdentityBase> { IdentityId = Guid.NewGuid(), SecurityRoleId = Guid.NewGuid() }, "identityid", "securityroleid");
            RoundTrip(new SecurityRolePermissionBase<IdentityBase> { PermissionId = Guid.NewGuid(), SecurityRoleId = Guid.NewGuid() }, "permissionid", "securityroleid");
        }

        private static void RoundTrip<T>(T entity, params string[] keys)
        {
            var written = JsonConvert.SerializeObject(entity);
            Assert.Equal(written, JsonSerializer.Serialize(entity));
            // Compares ordered sequences, so property order counts as well as names.
            Assert.Equal(keys, JObject.Parse(written).Properties().Select(p => p.Name));
            // Here System.Text.Json reads and Newtonsoft writes again; the next line does the
            // reverse, so each library must accept what the other produced.
            Assert.Equal(written, JsonConvert.SerializeObject(JsonSerializer.Deserialize<T>(written)));
            Assert.Equal(written, JsonSerializer.Serialize(JsonConvert.DeserializeObject<T>(written)));
        }
    }
}
