/*
 * Holds two static Item lists that are created empty when the class is first used.
 */
using System.Collections.Generic;

namespace iProCloud.iProControl.GalreriaControl
{
    public static class ItemList
    {

        private static List<Item> actList = new List<Item>();
        private static List<Item> treatMaterialList = new List<Item>();

    }


}
