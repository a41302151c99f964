using System.Runtime.InteropServices;

// COM 注册（regasm）与网页的 window.external 都需要程序集对 COM 可见
[assembly: ComVisible(true)]
