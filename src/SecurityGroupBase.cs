/*
 * Base security-group entity that adds one optional IsBusinessUnit flag to the owner fields
 * inherited from BaseOwnerEntity. TIdentity must derive from IdentityBase and is bound to the
 * manifest's "Identity" entity.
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
    public class SecurityGroupBase<TIdentity> : BaseOwnerEntity<TIdentity> where TIdentity : IdentityBase
    {


        /// <summary>
        /// bool? has three states: true, false, and null when the flag was never set.
        /// </summary>
        [DataMember(Name = "isbusinessunit")]
        [Newtonsoft.Json.JsonProperty("isbusinessunit")]
        [System.Text.Json.Serialization.JsonPropertyName("isbusinessunit")]
        
        public bool? IsBusinessUnit { get; set; }


 
    }
}
