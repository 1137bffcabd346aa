/// <summary>
/// Fills Configuration.Pagos with eleven items after setting NumeroPagos, so the array size
/// matches. Indices 0 to 7 form a price ladder of diamond packs. Indices 8 and 9 are cheaper
/// variants of two of those packs. Index 10 has a zero amount, a zero price and empty identifier
/// strings. Each item's first argument is its index plus one.
/// </summary>
public class ConfigurationPagos{
    public static void Inicializar(){
        
		Configuration.NumeroPagos = 11;
		// The size equals NumeroPagos, so adding an item also means raising that count; otherwise
		// writing to the new index throws IndexOutOfRangeException.
		Configuration.Pagos = new ItemPago[Configuration.NumeroPagos];
		
		// After the price come six identifier strings: three plain ones, then three with a Vip
		// suffix. Amounts track price at about 34 per unit, e.g. 33 for 0.99 here and 3398 for
		// 99.99 at index 7.
		Configuration.Pagos[0] = new ItemPago(1,"Diamantes",33,0.99f,"valmetra.com.33diamonds2","valmetra.com.33diamonds2","valmetra.com.33diamonds2","valmetra.com.33diamonds2Vip","valmetra.com.33diamonds2Vip","valmetra.com.33diamonds2Vip",true);
		Configuration.Pagos[1] = new ItemPago(2,"Diamantes",67,1.99f,"valmetra.com.67diamonds2","valmetra.com.67diamonds22","valmetra.com.67diamonds22","valmetra.com.67diamonds2Vip","valmetra.com.67diamonds22Vip","valmetra.com.67diamonds22Vip",true);
		Configuration.Pagos[2] = new ItemPago(3,"Diamantes",127,3.99f,"valmetra.com.127diamonds2","valmetra.com.127diamonds2","valmetra.com.127diamonds2","valmetra.com.127diamonds2Vip","valmetra.com.127diamonds2Vip","valmetra.com.127diamonds2Vip",true);
		Configuration.Pagos[3] = new ItemPago(4,"Diamantes",209,5.99f,"valmetra.com.209diamonds2","valmetra.com.209diamonds2","valmetra.com.209diamonds2","valmetra.com.209diamonds2Vip","valmetra.com.209diamonds2Vip","valmetra.com.209diamonds2Vip",true);
		Configuration.Pagos[4] = new ItemPago(5,"Diamantes",341,9.99f,"valmetra.com.341diamonds2","valmetra.com.341diamonds2","valmetra.com.341diamonds2","valmetra.com.341diamonds2Vip","valmetra.com.341diamonds2Vip","valmetra.com.341diamonds2Vip",true);
		Configuration.Pagos[5] = new ItemPago(6,"Diamantes",699,19.99f,"valmetra.com.699diamonds2","valmetra.com.699diamonds2","valmetra.com.699diamonds2","valmetra.com.699diamonds2Vip","valmetra.com.699diamonds2Vip","valmetra.com.699diamonds2Vip",true);
		Configuration.Pagos[6] = new ItemPago(7,"Diamantes",1699,49.99f,"valmetra.com.1699diamonds2","valmetra.com.1699diamonds2","valmetra.com.1699diamonds2","valmetra.com.1699diamonds2Vip","valmetra.com.1699diamonds2Vip","valmetra.com.1699diamonds2Vip",true);
		Configuration.Pagos[7] = new ItemPago(8,"Diamantes",3398,99.99f,"valmetra.com.3398diamonds2","valmetra.com.3398diamonds2","valmetra.com.3398diamonds2","valmetra.com.3398diamonds2Vip","valmetra.com.3398diamonds2Vip","valmetra.com.3398diamonds2Vip",true);
		// These two reuse the amounts at indices 3 and 1 for less: 209 for 3.99 instead of 5.99,
		// and 67 for 0.99 instead of 1.99. They use identifiers with an offer suffix and pass
		// false as the last argument, where every other item passes true.
		Configuration.Pagos[8] = new ItemPago(9,"Diamantes",209,3.99f,"valmetra.com.209diamonds2offer","valmetra.com.209diamonds2offer","valmetra.com.209diamonds2offer","valmetra.com.209diamonds2offerVip","valmetra.com.209diamonds2offerVip","valmetra.com.209diamonds2offerVip",false);
		Configuration.Pagos[9] = new ItemPago(10,"Diamantes",67,0.99f,"valmetra.com.67diamonds2offer","valmetra.com.67diamonds2offer","valmetra.com.67diamonds2offer","valmetra.com.67diamonds2offerVip","valmetra.com.67diamonds2offerVip","valmetra.com.67diamonds2offerVip",false);
		//Tapjoy
		Configuration.Pagos[10] = new ItemPago(11,"Tapjoy",0,0f,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,true);
    }
}
