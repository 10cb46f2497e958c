/*
 * Wraps a LookupOperatorType so it can be shown as localized text, and provides an observable list
 * of such wrappers. ToString, and Text through it, map each of the three known types to a resource
 * string. LookupOperators copies an optional starting list into an ObservableCollection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Logging;

namespace SoftwareCategoriesManager
{
    public class LookupOperator
    {
        /// <summary>
        /// The sole constructor always overwrites this default.
        /// </summary>
        private LookupOperatorType _type = LookupOperatorType.Equals;

        public LookupOperatorType Type
        {
            get 
            { 
                return _type; 
            }
            set 
            { 
                _type = value; 
            }
        }
        
               
        /// <summary>
        /// Read-only alias of ToString.
        /// </summary>
        public string Text
        {
            get
            {
                return this.ToString();
            }
        }

        public LookupOperator(LookupOperatorType type)
        {
            _type = type;
        }

        public override string ToString()
        {
            switch (_type)
            {
                case LookupOperatorType.Equals:
                    return Properties.Resources.IDS_OperatorEquals;
                    
                case LookupOperatorType.Contains:
                    return Properties.Resources.IDS_OperatorContains;
                    
                case LookupOperatorType.PatternMatch:
                    return Properties.Resources.IDS_OperatorPatternMatch;
                    
                // Any other enum value throws ArgumentException.
                default:
                    throw new ArgumentException("exportMode");                    
            }
        }
    }   
    
    public class LookupOperators : ObservableCollection<LookupOperator>
    {
        /// <summary>
        /// Passing null makes an empty collection through the check below.
        /// </summary>
        public LookupOperators() : this(null) { }

        public LookupOperators(List<LookupOperator> operators)
        {
            if (operators == null)
                return;

            // Items are added in list order; the list itself is not kept.
            foreach (LookupOperator op in operators)
            {
                this.Add(op);
            }
        }
    } 
}
