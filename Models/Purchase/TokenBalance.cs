/*
 * Maps a row of the TokenBalance table holding one integer balance and its last update time. The
 * balance belongs to the user reached through User, whose foreign key column Entity Framework adds
 * itself.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity.EntityFramework;

namespace Models.Purchase
{
    [Table("TokenBalance")]
    public class TokenBalance
    {
        public int ID { get; set; }
        public int Balance { get; set; }
        public DateTime LastUpdated { get; set; }
        public virtual IdentityUser User { get; set; }
    }
}
