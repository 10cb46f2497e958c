namespace ManagedCoreOP
{
    public class DPIAwareChanger
    {
        int currentDPI;
        /// <summary>
        /// Every scale factor is relative to this value; a form designed at another DPI would be
        /// scaled wrongly.
        /// </summary>
        const int DESIGN_TIME_DPI = 96; // if you ever change the style from 96% in designtime, change this constant to match it

        public DPIAwareChanger(int currentDPI)
        {
            this.currentDPI = currentDPI;
        }

        public int ScaleWithDPI(int itemToBeScalled)
        {
            // Example: at 120 DPI the increase is 25%, giving a factor of 1.25, so 40 becomes 50.
            // The int cast truncates toward zero.
            return (int)(itemToBeScalled * (1f + IncreasedDPIPercent()/100f));
        }

        public float ScaleWithDPI(float itemToBeScalled)
        {
            return itemToBeScalled * (1f + IncreasedDPIPercent()/100f);
        }

        public float negativeScaleWithDPI(float itemToBeScalled)
        {
            // Example: at 120 DPI the item is divided by 1.25, giving 0.8 of its size. The
            // result stays positive at every DPI above the design value.
            return itemToBeScalled / (1f + IncreasedDPIPercent()/100f); ;
        }

        float IncreasedDPIPercent()
        {
            // Integer division truncates before the float conversion: at 144 DPI the result is 50,
            // but at 100 DPI 400/96 gives 4, not 4.17.
            return ((currentDPI - DESIGN_TIME_DPI) * 100) / DESIGN_TIME_DPI;
        }
    }
}
