/*
 * Serializable shell adding no members; everything comes from the generated base.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
	[Serializable]
	public class CDACountry1024 : CDACountry1024Base
	{
	}
}
