/*
 * Empty subclass; all data access is inherited from its generated base.
 */
using System;
using Project1024.Data.DataAccess.Generated;


namespace Project1024.Data.DataAccess
{
	[Serializable]
	public class CDACurrency1024 : CDACurrency1024Base
	{
	}
}
