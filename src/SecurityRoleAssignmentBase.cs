/*
 * Base role-assignment entity that links an identity to a security role through two nullable Guid
 * ids and declares no navigation properties. TIdentity must derive from IdentityBase and is bound
 * to the manifest's "Identity" entity.
 */
using DotNetDevOps.Extensions.EAVFramework;
using DotNetDevOps.Extensions.EAVFramework.Shared;
using System;
using System.Runtime.Serialization;

namespace EAVFW.Extensions.SecurityModel
{

 
    [Serializable]
    [BaseEntity()]

    [GenericTypeArgument(ArgumentName = "TIdentity", ManifestKey = "Identity")]
    public class SecurityRoleAssignmentBase<TIdentity> : BaseOwnerEntity<TIdentity> where TIdentity : IdentityBase
    {


        /// <summary>
        /// Both ids are nullable, so an assignment can be stored or serialized with either side
        /// unset.
        /// </summary>
        [DataMember(Name = "identityid")]
        [Newtonsoft.Json.JsonProperty("identityid")]
        [System.Text.Json.Serialization.JsonPropertyName("identityid")]
        
        public Guid? IdentityId { get; set; }


        [DataMember(Name = "securityroleid")]
        [Newtonsoft.Json.JsonProperty("securityroleid")]
        [System.Text.Json.Serialization.JsonPropertyName("securityroleid")]
        
        public Guid? SecurityRoleId { get; set; }


 
    }
}
