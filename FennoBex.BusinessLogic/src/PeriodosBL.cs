/*
 * Builds the period choices numbered 1 to cantidadPeriodos, each labelled "Período n". A count of
 * 3 gives three items, and zero or a negative count gives an empty list.
 */
using System.Collections.Generic;
using FennoBex.Entities;

namespace FennoBex.BusinessLogic
{
    public static class PeriodosBL
    {
        public static List<Item> GetListPeriodos(short cantidadPeriodos)
        {
            List<Item> salida = new List<Item>();
            
            for (int i = 1; i < cantidadPeriodos+1; i++)
            {
                Item unItem = new Item() { indice = i, valor = string.Format("Período {0}", i) };
                salida.Add(unItem);
            }

            return salida;
        }
    }
}
