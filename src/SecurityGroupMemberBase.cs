/*
 * Base membership entity that joins a security group and an identity by their ids. The constraint
 * TSecurityGroup : SecurityGroupBase<TIdentity> makes the group type use the same identity type as
 * the member. Each generic argument maps to its manifest entity, "Security Group" and "Identity".
 * The group side has both an id and a navigation property, but the identity side has only its id.
 */
using DotNetDevOps.Extensions.EAVFramework;
using DotNetDevOps.Extensions.EAVFramework.Shared;
using System;
using System.Runtime.Serialization;

namespace EAVFW.Extensions.SecurityModel
{

 
    [Serializable]
    [BaseEntity()]

    [GenericTypeArgument(ArgumentName = "TSecurityGroup", ManifestKey = "Security Group")]
    [GenericTypeArgument(ArgumentName = "TIdentity", ManifestKey = "Identity")]
    public class SecurityGroupMemberBase<TSecurityGroup, TIdentity> : BaseOwnerEntity<TIdentity> where TSecurityGroup : SecurityGroupBase<TIdentity> where TIdentity : IdentityBase
    {


        [DataMember(Name = "securitygroupid")]
        [Newtonsoft.Json.JsonProperty("securitygroupid")]
        [System.Text.Json.Serialization.JsonPropertyName("securitygroupid")]
        public Guid? SecurityGroupId { get; set; }


        /// <summary>
        /// No navigation property goes with this id, unlike SecurityGroupId.
        /// </summary>
        [DataMember(Name = "identityid")]
        [Newtonsoft.Json.JsonProperty("identityid")]
        [System.Text.Json.Serialization.JsonPropertyName("identityid")]
        public Guid? IdentityId { get; set; }


        /// <summary>
        /// ForeignKey names SecurityGroupId as the key property behind this navigation, so a rename
        /// of either one must keep the string in step.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SecurityGroupId")]
        [Newtonsoft.Json.JsonProperty("securitygroup")]
        [System.Text.Json.Serialization.JsonPropertyName("securitygroup")]
        [DataMember(Name = "securitygroup")]
        public TSecurityGroup SecurityGroup { get; set; }




    }
}
