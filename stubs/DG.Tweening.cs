// Stand-in for DOTween: the script imports DG.Tweening and calls nothing of it.
namespace DG.Tweening;
