/*
 * Keeps an insertion-ordered, list-backed collection whose Add rejects elements already present by
 * default equality. Besides the ICollection members it offers Intersect and lookups by exact
 * runtime type, which all go through IndexOfInstanceOf.
 */
using System.Collections.Generic;

namespace pelnotec
{  
  public class Set<TElement> : System.Collections.Generic.ICollection<TElement>
  {
    private List<TElement> _List;

    public Set()
    {
      _List = new List<TElement>();
    }

    /// <summary>
    /// Returns a new set of this set's elements also found in aSet, kept in this set's order; each
    /// Contains is a linear scan.
    /// </summary>
    public Set<TElement> Intersect(Set<TElement> aSet)
    {
      Set<TElement> results = new Set<TElement>();
      
      // Iterate through the current Set to
      foreach (TElement item in this)
      {
        if (aSet.Contains(item))
        {
          results.Add(item);
        }
      }

      return results;
    }

    /// <summary>
    /// Stops at the first element whose GetType() equals aType exactly, so a subclass instance
    /// never matches its base type; returns -1 when none matches or the set is empty.
    /// </summary>
    public int IndexOfInstanceOf(System.Type aType)
    {
      int result = -1;
      int entry = 0;
      while (_List != null && entry < _List.Count && result == -1)
      {
        if (_List[entry].GetType() == aType)
        {
          result = entry;
        }
        else
        {
          ++entry;
        }
      }

      return result;
    }
    
    public bool ContainsInstanceOf(System.Type aType)
    {
      bool result = false;
      int entry = IndexOfInstanceOf(aType);
      
      if (entry != -1)
      {
        result = true;
      }

      return result;
    }

    /// <summary>
    /// Yields default(TElement), null for reference types, when no element has exactly that type.
    /// </summary>
    public TElement FindInstanceOf(System.Type aType)
    {
      TElement element = default(TElement);
      int entry = IndexOfInstanceOf(aType);
      
      if (entry != -1)
      {
        element = _List[entry];
      }

      return element;
    }
    public TElement this[int aIndex] 
    {
      get 
      { 
        return _List[aIndex]; 
      }
      set
      {
        _List[aIndex] = value;
      }
    }

    /// <summary>
    /// Contains scans the whole list, so adding n items costs about n squared comparisons; a
    /// duplicate throws System.Exception naming the item.
    /// </summary>
    public void Add(TElement aItem)
    {
      if (Contains(aItem))
      {
        throw new System.Exception(
          GetType().FullName + 
          string.Format(".Add {0} already in set.", aItem.ToString())
          );
      }
      _List.Add(aItem);
    }
    
    public void Clear()
    {
      _List.Clear();
    }
    
    public bool Contains(TElement aItem)
    {
      return _List.Contains(aItem);
    }
    
    public void CopyTo(TElement[] aArray, int aArrayIndex)
    {
      _List.CopyTo(aArray, aArrayIndex);
    }
    
    public int Count 
    {
      get { return _List.Count; }
    }
    
    public bool IsReadOnly 
    {
      get { return false; }
    }
    
    public bool Remove(TElement aItem)
    {
      return _List.Remove(aItem);
    }

    System.Collections.Generic.IEnumerator<TElement> System.Collections.Generic.IEnumerable<TElement>.GetEnumerator() 
    {
      return _List.GetEnumerator();
    }

    /// <summary>
    /// foreach over a Set variable binds to this non-generic enumerator and casts each item to
    /// TElement; the explicit generic one serves IEnumerable&lt;TElement&gt; callers.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() 
    {
      return _List.GetEnumerator();
    }
  }
}
