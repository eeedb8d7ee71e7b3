// Stand-in: namespaces of outside libraries that the program only imports with `using` and never
// uses. Each is declared empty so that those `using` lines stand.
namespace QCChart2D { }
namespace QCChart2D_2_9 { }
namespace QCChart2D_2_9.ChartViewer { }
namespace QCChart2DNet { }
namespace QCRTGraph { }
namespace QCRTGraphNet { }
namespace com.quinncurtis.chartnetstat { }
namespace MTS { }
namespace DAQ { }
namespace EasyCur { }
namespace EasyCur.EasyCur7 { }
