/*
 * Inicializar allocates Configuration.EnemigosFinales and then passes one encoded string per id to
 * UsersManager.CargarMalo, one call for each id from 1 to 33. Each string holds one or more
 * '#'-separated groups of four ':'-separated numbers, followed by seven comma fields. The number
 * of groups grows with the id, from one group up to six.
 */
using UnityEngine;

public class ConfigurationEnemigos {

	public ConfigurationEnemigos() {

	}

	public static void Inicializar() {

		// Length 34 gives indexes 0 to 33, which covers the highest id, 33, passed below.
		Configuration.EnemigosFinales = new string[34];

		// Ids 30 and 31 are loaded before id 1, so call order does not follow id order; every
		// group's second number is -1 and every string ends with a 0 field.
		UsersManager.CargarMalo(30,"181:-1:1:52,010,2,10,11,0,0,0");
		UsersManager.CargarMalo(31,"57:-1:3:70,009,3,65,65,66,66,0");
		
		UsersManager.CargarMalo(1,"45:-1:5:169,012,3,12,15,16,17,0");
		UsersManager.CargarMalo(3,"166:-1:11:53,025,3,18,18,19,20,0");
		// Splitting on commas gives eight parts: the first, "159:-1:14:71#135:-1:15:85", splits on
		// '#' into two groups, followed by 006, 2, 21, 21, 22, 22 and 0.
		UsersManager.CargarMalo(2,"159:-1:14:71#135:-1:15:85,006,2,21,21,22,22,0");
		UsersManager.CargarMalo(4,"197:-1:20:70#166:-1:20:85,007,3,23,24,25,25,0");
		UsersManager.CargarMalo(5,"74:-1:20:229#140:-1:20:217,012,2,26,26,27,27,0");
		UsersManager.CargarMalo(6,"221:-1:23:217#165:-1:23:218,015,0,28,28,29,29,0"); 
		UsersManager.CargarMalo(7,"259:-1:25:209#294:-1:24:254,012,2,30,31,32,32,0");
		UsersManager.CargarMalo(8,"168:-1:24:106#136:-1:35:44,011,2,67,68,69,69,0"); 
		UsersManager.CargarMalo(9,"282:-1:23:88#287:-1:27:116,007,2,33,34,0,0,0");
		UsersManager.CargarMalo(10,"171:-1:26:115#171:-1:27:96,008,2,35,35,36,37,0");
		UsersManager.CargarMalo(11,"178:-1:29:84#277:-1:29:91,016,3,38,39,0,0,0");
		UsersManager.CargarMalo(12,"99:-1:29:134#170:-1:30:214#151:-1:28:213,003,3,40,42,0,0,0");
		UsersManager.CargarMalo(13,"173:-1:33:221#209:-1:35:193#170:-1:34:218,018,3,43,45,46,47,0");
		UsersManager.CargarMalo(14,"286:-1:38:202#249:-1:38:45#179:-1:38:109,024,2,48,51,52,52,0");
		UsersManager.CargarMalo(15,"124:-1:41:40#153:-1:41:142#180:-1:40:101,010,0,53,54,55,56,0");
		UsersManager.CargarMalo(16,"208:-1:44:231#7:-1:44:243#261:-1:47:209,006,2,57,58,59,61,0");
		UsersManager.CargarMalo(17,"307:-1:45:217#192:-1:48:171#141:-1:50:194,007,1,62,63,64,64,0");
		// From here each string carries four groups, then five from id 24 and six from id 28.
		UsersManager.CargarMalo(18,"172:-1:55:286#173:-1:55:278#285:-1:55:186#261:-1:55:210,008,2,156,156,157,157,0");
		UsersManager.CargarMalo(19,"15:-1:60:136#345:-1:59:229#320:-1:60:131#341:-1:63:96,025,1,67,67,68,68,0");
		UsersManager.CargarMalo(20,"278:-1:63:178#26:-1:64:178#186:-1:64:178#342:-1:65:179,010,2,69,69,70,70,0");
		UsersManager.CargarMalo(21,"196:-1:67:203#248:-1:67:167#11:-1:64:31#264:-1:68:198,011,2,71,71,72,75,0");
		UsersManager.CargarMalo(22,"261:-1:71:59#171:-1:72:60#200:-1:59:48#347:-1:75:60,024,0,76,76,77,78,0");
		UsersManager.CargarMalo(23,"261:-1:75:217#261:-1:76:218#261:-1:77:219#261:-1:78:77,006,3,79,79,80,82,0");
		UsersManager.CargarMalo(24,"314:-1:78:238#344:-1:80:239#257:-1:79:226#146:-1:80:301#147:-1:79:290,005,1,83,84,85,86,0");
		UsersManager.CargarMalo(25,"3:-1:83:30#311:-1:83:30#344:-1:83:56#154:-1:85:64#154:-1:87:59,004,2,87,88,89,90,0");
		UsersManager.CargarMalo(26,"283:-1:86:78#115:-1:86:251#205:-1:86:240#113:-1:88:195#231:-1:86:231,020,3,91,92,93,95,0");
		UsersManager.CargarMalo(27,"161:-1:89:172#115:-1:89:176#168:-1:89:256#8:-1:90:140#285:-1:90:156,021,3,96,96,97,98,0");
		UsersManager.CargarMalo(28,"1:-1:100:79#5:-1:100:79#49:-1:100:79#9:-1:100:79#13:-1:100:79#61:-1:100:79,003,3,99,101,102,105,0");
		UsersManager.CargarMalo(29,"318:-1:95:252#283:-1:95:228#305:-1:95:224#155:-1:96:130#174:-1:96:129#177:-1:95:260,004,3,106,107,108,109,0");
		// Ids 32 and 33 follow 29 and use six groups like ids 28 and 29.
		UsersManager.CargarMalo(32,"295:-1:100:184#255:-1:100:216#145:-1:100:232#8:-1:100:172#231:-1:100:232#216:-1:100:196,008,2,110,111,112,114,0");
		UsersManager.CargarMalo(33,"348:-1:100:51#348:-1:100:60#60:-1:100:204#60:-1:100:99#222:-1:100:208#348:-1:105:300,023,2,115,119,120,127,0");

	}
}
