/*
 * Maps one row of the Permission table: a set of yes/no rights that one role holds on one feature.
 * Both ends are reachable through the Role and Feature navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity.EntityFramework;
using Models.System;

namespace Models.BasicPermission
{
    [Table("Permission")]
    public class Permission
    {
        public int ID { get; set; }
        public int FeatureID { get; set; }
        /// <summary>
        /// RoleID is required and capped at 128 characters, the key size of the identity role it
        /// points to through Role.
        /// </summary>
        [Required, StringLength(128)]
        public string RoleID { get; set; }
        public bool CanView { get; set; }
        public bool CanModify { get; set; }
        public bool CanAuthorise { get; set; }
        public bool CanReport { get; set; }
        public bool CanRedeem { get; set; }
        public bool CanEvent { get; set; }
        [ForeignKey("RoleID")]
        public virtual IdentityRole Role { get; set; }
        [ForeignKey("FeatureID")]
        public virtual Feature Feature { get; set; }
    }
}
