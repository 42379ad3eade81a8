/*
 * Names a plain list type for ExternalPredecessor items, adding no behaviour.
 */
using System.Collections.Generic;

namespace mpxj
{
  internal class ExternalPredecessorList : List<ExternalPredecessor>
  {
  }
}
