/*
 * Maps each location string to one resource pool, for lookup by Find.
 */
using System.Collections.Generic;

namespace mpxj
{
	public class LocationResourcePoolDictionary
	{
      Dictionary<string, pelnotec.ResourcePool> _ResourcePools;

      public LocationResourcePoolDictionary() {
         _ResourcePools = new Dictionary<string, pelnotec.ResourcePool>();
      }

      public void Add(string aLocation, pelnotec.ResourcePool aResourcePool) {
         // Throws on a duplicate or null location, as Dictionary.Add does.
         _ResourcePools.Add(aLocation, aResourcePool);
      }

      public pelnotec.ResourcePool Find(string aLocation) {
         pelnotec.ResourcePool pool;
         // An unknown location leaves pool null, so Find returns null instead of throwing.
         _ResourcePools.TryGetValue(aLocation, out pool);
         return pool;
      }

	}
}
