namespace CaldeBex.ExportEdgeFormat { }
