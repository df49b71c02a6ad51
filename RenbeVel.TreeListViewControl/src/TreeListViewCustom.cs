namespace RenbeVel.TreeListViewControl
{
    public class TreeListViewCustom
    {
        /// <summary>
        /// Created by Preloader only to make this assembly load.
        /// </summary>
        public class TextChangedBehavior
        {
        }
    }
}
