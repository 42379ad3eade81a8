/*
 * Decides whether a task passes a saved filter. For each filter condition, Evaluate reads the
 * named field from the task as text. ConvertAndCompare then picks a type that both texts parse as,
 * and a typed Compare overload applies the operator. Evaluate combines the results using each
 * condition's And/Or setting. When the evaluator is built from an ID string, FilterItemManager
 * supplies both the conditions and the all-tasks filter ID; a filter with that ID passes every
 * task.
 */
using System;
using GALDEVIOCommon;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal
{
    public class FilterEvaluator
    {
        private FilterItem filterItem;
        /// <summary>
        /// Set only by the ID-string constructor; Evaluate compares the filter's ID with it to skip
        /// all conditions.
        /// </summary>
        private Guid AllTasksFilterID;

        /// <summary>
        /// filterId must be GUID text, since new Guid throws FormatException otherwise; both the
        /// filter and the all-tasks ID come from one FilterItemManager.
        /// </summary>
        public FilterEvaluator(string filterId)
        {
            FilterItemManager fim = new FilterItemManager();
            filterItem = fim.GetFilterItem(new Guid(filterId));
            AllTasksFilterID = fim.GetAllTasksFilterID();
        }

        /// <summary>
        /// Uses the given filter without creating a FilterItemManager, so AllTasksFilterID is not
        /// looked up here.
        /// </summary>
        public FilterEvaluator(FilterItem filterItem)
        {
            this.filterItem = filterItem;
        }

        /// <summary>
        /// A null filter gives false and a filter with no conditions gives true. Otherwise a
        /// matching And keeps ok true only while no earlier And has failed. A failing And sets ok
        /// and firstPass to false for good, and a failing Or changes nothing. The first matching Or
        /// returns true at once.
        /// </summary>
        public bool Evaluate(IBelrovelTask task)
        {
            bool ok = false;
            if (this.filterItem != null)
            {
                if (this.filterItem.ID == AllTasksFilterID)
                {
                    //No conditions.  Return true.
                    ok = true;
                }
                else if (this.filterItem.Items.Count > 0)
                {
                    // firstPass stays true until any And condition fails; after that, a later
                    // matching And cannot bring ok back to true.
                    bool firstPass = true;
                    foreach (FilterItemDetails details in this.filterItem.Items)
                    {
                        bool result = false;
                        string value = BelrovelTask.GetValue(task, details.FieldName);
                        AndOROperator andOrOp = DetermineAndOrOp(details.AndOr);
                        // ConvertAndCompare takes the filter's value before the task's value,
                        // while each Compare puts the task value on the left, so GreaterThan means
                        // task value greater than filter value.
                        result = ConvertAndCompare(details.Operator, details.Value, value);
                        // Example: A (And, matches), B (And, fails), C (Or, matches) sets ok to
                        // true, then false with firstPass false, then true when C breaks the loop;
                        // without C the result is false.
                        if (result == true)
                        {
                            if (andOrOp == AndOROperator.And)
                            {
                                if (firstPass)
                                {
                                    ok = true;
                                }
                                else
                                {
                                    ok = false;
                                }
                                firstPass = ok;
                            }
                        }
                        else //result == false
                        {
                            if (andOrOp == AndOROperator.And)
                            {
                                ok = false;
                                firstPass = ok;
                            }
                        }

                        // A non-matching Or leaves ok as it was, so a filter whose only conditions
                        // are non-matching Or conditions returns false.
                        if (result == true && andOrOp == AndOROperator.Or)
                        {
                            ok = true;
                            break;
                        }
                    }
                }
                else
                {
                    ok = true;
                }
            }

            return ok;
        }

        /// <summary>
        /// Case-insensitive; any text other than "and" or "or" is treated as And, and andOr must
        /// not be null.
        /// </summary>
        private AndOROperator DetermineAndOrOp(string andOr)
        {
            AndOROperator ret = AndOROperator.And;
            if (andOr.ToLower() == "and")
            {
                ret = AndOROperator.And;
            }
            else if (andOr.ToLower() == "or")
            {
                ret = AndOROperator.Or;
            }
            return ret;
         }

        /// <summary>
        /// Accepts whatever bool.TryParse accepts ("true"/"false" in any case) plus "yes" and "no"
        /// in any case. On failure, ret is false and the method returns false. val must not be
        /// null.
        /// </summary>
        private bool BoolParse(string val, out bool ret)
        {
            bool result;
            if (bool.TryParse(val, out result))
            {
                ret = result;
                return true;
            }
            else if (val.ToLower() == "yes")
            {
                ret = true;
                return true;
            }
            else if (val.ToLower() == "no")
            {
                ret = false;
                return true;
            }

            ret = false;
            return false;
        }

        /// <summary>
        /// Tries bool, then DateTime (for a task value that is not a number), then int, then
        /// double, and uses the first type that both values parse as; if none fits, it compares
        /// the raw strings.
        /// </summary>
        private bool ConvertAndCompare(ComparisonOperator comparisonOperator, string itemValue, string taskValue)
        {
            bool result = false;
            
            //Convert to Booleans
            if (BoolParse(taskValue, out result))
            {
                // If the task value is a bool but the filter value is not, control falls through
                // to the date, number and string checks.
                bool itemResult = false;
                if (BoolParse(itemValue, out itemResult))
                {
                    // Bool comparison supports only EqualTo and NotEqual; any other operator gives
                    // false here, and the string fallback is not tried.
                    return Compare(result, itemResult, comparisonOperator);
                }
            }

            //Convert to DateTime
            DateTime dateResult = DateTime.MinValue;
            // DateTime.TryParse uses the current culture, so the same text can be read as a
            // different date on another machine's settings. A number such as "2.5" would also
            // read as a date, so numbers are left to the number comparisons below.
            if (!double.TryParse(taskValue, out _) && DateTime.TryParse(taskValue, out dateResult))
            {
                // If the filter value is not a date, control goes on; because the task value is
                // not a number, it ends in the string comparison.
                DateTime itemResult = DateTime.MinValue;
                if (DateTime.TryParse(itemValue, out itemResult))
                {
                    return Compare(dateResult, itemResult, comparisonOperator);
                }
            }

            //Convert to Int
            int intResult = 0;
            // Int is tried before double, so "3" against "3" compares as ints. "3" against "3.5"
            // fails the int parse of the filter value and compares as doubles, 3 < 3.5.
            if (int.TryParse(taskValue, out intResult))
            {
                int itemResult = 0;
               if (int.TryParse(itemValue, out itemResult))
               {
                   return Compare(intResult, itemResult, comparisonOperator);
               }
                
            }

            //Convert to Double
            double doubleResult = 0.0;
            // Also catches integers too large for int: "99999999999" fails int.TryParse and is
            // compared here as a double.
            if (double.TryParse(taskValue, out doubleResult))
            {
                double itemResult = 0.0;
                 if (double.TryParse(itemValue, out itemResult))
                {
                    return Compare(doubleResult, itemResult, comparisonOperator);
                }
            }

         
            //Return string comparison if no convertion
            return Compare(taskValue, itemValue, comparisonOperator);
        }

        /// <summary>
        /// Only EqualTo and NotEqual are handled; every other operator, including the ordering and
        /// Contains ones, returns false.
        /// </summary>
        private bool Compare(bool taskValue, bool itemValue, ComparisonOperator comparisonOperator)
        {
            bool result = false;

                   switch (comparisonOperator)
                   {
                       case ComparisonOperator.EqualTo:
                           if (taskValue == itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.NotEqual:
                           if (taskValue != itemValue)
                           {
                               result = true;
                           }
                           break;
                       default:
                           break;
                   }
                  return result;
        }

        /// <summary>
        /// Supports equality and the four ordering operators; the Contains operators fall to
        /// default and give false.
        /// </summary>
        private bool Compare(DateTime taskValue, DateTime itemValue, ComparisonOperator comparisonOperator)
        {
            bool result = false;

            switch (comparisonOperator)
            {
                case ComparisonOperator.EqualTo:
                    if (taskValue == itemValue)
                    {
                        result = true;
                    }
                    break;
                case ComparisonOperator.NotEqual:
                    if (taskValue != itemValue)
                    {
                        result = true;
                    }
                    break;
                case ComparisonOperator.GreaterThan:
                    if (taskValue > itemValue)
                    {
                        result = true;
                    }
                    break;
                case ComparisonOperator.GreaterThanOrEqualTo:
                    if (taskValue >= itemValue)
                    {
                        result = true;
                    }
                    break;
                case ComparisonOperator.LessThan:
                    if (taskValue < itemValue)
                    {
                        result = true;
                    }
                    break;
                case ComparisonOperator.LessThanOrEqualTo:
                    if (taskValue <= itemValue)
                    {
                        result = true;
                    }
                    break;
                default:
                    break;
            }
            return result;

        }

        /// <summary>
        /// Once both texts parse as numbers, Contains cannot match: "42" Contains "4" gives false
        /// here rather than reaching the string comparison.
        /// </summary>
        private bool Compare(int taskValue, int itemValue, ComparisonOperator comparisonOperator)
        {
            bool result = false;

                   switch (comparisonOperator)
                   {
                       case ComparisonOperator.EqualTo:
                           if (taskValue == itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.NotEqual:
                           if (taskValue != itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.GreaterThan:
                           if (taskValue > itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.GreaterThanOrEqualTo:
                           if (taskValue >= itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.LessThan:
                           if (taskValue < itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.LessThanOrEqualTo:
                           if (taskValue <= itemValue)
                           {
                               result = true;
                           }
                           break;
                       default:
                           break;

                   }
                  return result;
        }

        /// <summary>
        /// Same operator set as the int overload, with exact floating-point equality.
        /// </summary>
        private bool Compare(double taskValue, double itemValue, ComparisonOperator comparisonOperator)
        {
            bool result = false;

                   switch (comparisonOperator)
                   {
                       case ComparisonOperator.EqualTo:
                           if (taskValue == itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.NotEqual:
                           if (taskValue != itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.GreaterThan:
                           if (taskValue > itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.GreaterThanOrEqualTo:
                           if (taskValue >= itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.LessThan:
                           if (taskValue < itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.LessThanOrEqualTo:
                           if (taskValue <= itemValue)
                           {
                               result = true;
                           }
                           break;
                       default:
                           break;
                   }
                  return result;
        }

        /// <summary>
        /// The fallback when the two texts share no parsed type. Ordering operators give false
        /// here, and both arguments must be non-null.
        /// </summary>
        private bool Compare(string taskValue, string itemValue, ComparisonOperator comparisonOperator)
        {
            bool result = false;

                   switch (comparisonOperator)
                   {
                       // Case-insensitive, via ToLower on both sides: "Report" Contains "rep" is
                       // true, while ContainsExactly below would give false.
                       case ComparisonOperator.Contains:
                           if (taskValue.ToLower().Contains(itemValue.ToLower()))
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.ContainsExactly:
                           if (taskValue.Contains(itemValue))
                           {
                               result = true;
                           }
                           break;

                       case ComparisonOperator.DoesNotContain:
                           if (!taskValue.ToLower().Contains(itemValue.ToLower()))
                           {
                               result = true;
                           }
                           break;
                       // Plain == is ordinal and case-sensitive, unlike Contains: "Done" EqualTo
                       // "done" is false.
                       case ComparisonOperator.EqualTo:
                           if (taskValue == itemValue)
                           {
                               result = true;
                           }
                           break;
                       case ComparisonOperator.NotEqual:
                           if (taskValue != itemValue)
                           {
                               result = true;
                           }
                           break;
                       default:
                           break;

                   }
                  return result;
        }
    }
}
