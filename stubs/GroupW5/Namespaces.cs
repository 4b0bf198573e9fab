// Stand-in for namespaces of the vendor framework that the referral and criteria modules (w5) name in
// their using lines and from which they use no type of their own.
namespace __n73371b1cb23c9ca966f34be8 { }
namespace c193b2496a5d4dd49eeb0854de9f5231 { }
namespace dc82f300936e480dae13dc6cc3e1a9fa { }
namespace cf5e8f7071534fc4b9559d993510fef5 { }
