// Stands in for DOTween: CameraManger uses the namespace and calls nothing of it.
namespace DG.Tweening { }
