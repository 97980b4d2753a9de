/*
 * Keeps audiences in a concurrent dictionary keyed by ClientId; the string and int overloads build
 * an Audience and delegate to the first overload.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
    public class AudiencesStore
    {
        public readonly ConcurrentDictionary<string, Audience> AudiencesList = new ConcurrentDictionary<string, Audience>();

        public Audience AddAudience(Audience audience)
        {
            // A duplicate ClientId stores nothing, yet the given audience is still returned.
            AudiencesList.TryAdd(audience.ClientId, audience);

            return audience;
        }

        public Audience AddAudience(string uniqueKey, AudenceType type = AudenceType.Api)
        {
            var audience = new Audience { UniqueKey = uniqueKey, Type = type };

            return AddAudience(audience);
        }

        /// <summary>
        /// Key 42 becomes "42"; the default type here is Operator, not Api.
        /// </summary>
        public Audience AddAudience(int uniqueKey, AudenceType type = AudenceType.Operator)
        {
            return AddAudience(uniqueKey.ToString(), type);
        }

        public Audience FindAudience(string clientId)
        {
            Audience audience;
            // An unknown client id yields null rather than an exception.
            if (!AudiencesList.TryGetValue(clientId, out audience))
            {
                return null;
            }

            return audience;
        }
    }
}
