/*
 * Base join entity between a security role and a permission, holding each as a nullable Guid id
 * with no navigation properties. Its owner type argument TIdentity maps to the "Identity" manifest
 * entity.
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
    public class SecurityRolePermissionBase<TIdentity> : BaseOwnerEntity<TIdentity> where TIdentity : IdentityBase
    {


        /// <summary>
        /// Serialized as "permissionid", the same key RecordShareBase uses for its permission
        /// reference.
        /// </summary>
        [DataMember(Name = "permissionid")]
        [Newtonsoft.Json.JsonProperty("permissionid")]
        [System.Text.Json.Serialization.JsonPropertyName("permissionid")]
        
        public Guid? PermissionId { get; set; }


        [DataMember(Name = "securityroleid")]
        [Newtonsoft.Json.JsonProperty("securityroleid")]
        [System.Text.Json.Serialization.JsonPropertyName("securityroleid")]
        
        public Guid? SecurityRoleId { get; set; }


 
    }
}
