using System.Collections.Generic;
using SecurityCenterReader.Extensions;

namespace SecurityCenterReader.SecurityCenterWmi
{
    /// <summary>
    /// Product Class that contains the all the shared items set in ProductBase
    /// for both Security and Security2 namespaces
    /// </summary>
    public abstract class ProductInfoWMISecurityNamespaceBase
    {
        /// <summary>
        /// Productstates is used to store the prodstates of a product when it queries a given product. 
        /// Reason to do this is there might be a time when we decide that based on multiple tate
        /// of a product we want to check whether we have installed any product of those types.
        /// </summary>
        private Dictionary<WMIProductEnum, string> _productStates;

        /// <summary>
        /// Product Type related to the Product is AntiVirus, Firewall or AntiSpyware
        /// </summary>
        public WMIProductEnum ProductType { get; set; }        

        /// <summary>
        /// Get or Set the unique Id of the product for the given system.
        /// </summary>
        public string InstanceGuid { get; set; }

        /// <summary>
        /// Get or Set display name of the product
        /// </summary>
        public string DisplayName { get; set; }
        
        /// <summary>
        /// Get or Set the path to the signed Products EXE.
        /// </summary>
        public string PathToSignedProductExe { get; set; }

        /// <summary>
        /// Gets the state of the product.
        /// </summary>
        /// <param name="productType">Type of the product</param>
        /// <returns>ProductState</returns>
        public string GetProductState(WMIProductEnum productType)
        {
            string productState = null;
            // A missing key leaves productState null, and the fallback below then applies.
            ProductStates.TryGetValue(productType, out productState);
            // Falls back to the last state set for any product type. For example, if only
            // AntiVirus was set to "397568", asking for Firewall also returns "397568".
            if (StringExtensions.IsNullOrWhiteSpace(productState))
            {
                // Null when no state has ever been set.
                productState = LastState;
            }
            return productState;
        }

        /// <summary>
        /// Sets the state of the product
        /// </summary>
        /// <param name="productType">The type of product</param>
        /// <param name="productState">Product state based on what was seen in the security center</param>
        public void SetProductState(WMIProductEnum productType, string productState)
        {
            // Null is ignored, but an empty or whitespace string is stored and then treated as
            // missing when read.
            if (null != productState)
            {
                // LastState follows the most recent call, whatever its type.
                LastState = productState;
                if (ProductStates.ContainsKey(productType))
                {
                    ProductStates[productType] = productState;
                }
                else
                {
                    ProductStates.Add(productType, productState);
                }
            }
        }

        /// <summary>
        /// Checks whether the product type if of the productType passed in,
        /// since the enum is a bitmask, also checks to make sure that the query
        /// product is the base or one of the overlapping
        /// </summary>
        /// <param name="productTypeToBeChecked">The product type that needs to be 
        /// compared against</param>
        /// <returns>Whether the product has the same type</returns>
        public bool ProductHasType(WMIProductEnum productTypeToBeChecked)
        {
            // True when any bit is shared. For example, a type combining two flags matches a check
            // for either one of them.
            return 0 < ((int)ProductType & (int)productTypeToBeChecked);
        }

        /// <summary>
        /// Gets a dictionary that is a collection of the types of 
        /// products and its state for th e given product.
        /// </summary>
        private Dictionary<WMIProductEnum, string> ProductStates 
        {
            get 
            {
                // Created lazily on first use, so an instance with no states never allocates the
                // dictionary.
                if (null == _productStates)
                {
                    _productStates = new Dictionary<WMIProductEnum, string>();
                }
                return _productStates;
            } 
        }

        /// <summary>
        /// Gets or sets the last state that is set for the product
        /// </summary>
        private string LastState { get; set; }
    }
}
