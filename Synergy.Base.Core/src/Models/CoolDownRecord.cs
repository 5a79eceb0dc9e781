/*
 * Records, under a string key in LiteDB, when something last ran. GetIndexes is virtual, so a
 * subclass can supply its own index list.
 */
using System;
using LiteDB;

namespace Synergy.Base.Core.Models
{
    public class CoolDownRecord : ILiteObject
    {
        [BsonId(false)]
        public string Id { get; set; }
        public DateTime LastRunDateTime { get; set; }

        public virtual LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("Id", false),
            };
        }

        public object GetId()
        {
            return Id;
        }

        public CoolDownRecord()
        {
        }

        public CoolDownRecord(string id, DateTime lastRunTime)
        {
            Id = id;
            LastRunDateTime = lastRunTime;
        }

        /// <summary>
        /// LastRunDateTime stays at its default of DateTime.MinValue until it is set.
        /// </summary>
        public CoolDownRecord(string id)
        {
            Id = id;
        }
    }
}
