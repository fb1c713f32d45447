/*
 * Animates one item icon flying to a target and then returns itself to the UiFlyItemMgr pool.
 * StartFly resets the instance, looks up the item, sets its scale and textures (frame and
 * background only for non-resource items), picks a random burst direction and delay, and starts.
 * Update waits out the delay, pushes the icon outward, then moves it to the target. Reset clears
 * state and shown textures between flights, while Discard and OnDestroy free the sprite wrappers.
 */
using UnityEngine;
using SLGGame.RefData;
using GarvaFen;
using SLGGame;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 飞行物品实例
    /// </summary>
    public partial class UiFlyItem : MonoBehaviour
    {
        #region MonoBehaviour
        private void Awake()
        {
            icon = new WCGGuiWndSprite(iconImg);
            bg = new WCGGuiWndSprite(bgImg);
            farme = new WCGGuiWndSprite(farmeImg);
        }

        private void Update()
        {
            if (!isStart)
                return;

            // The start delay counts down first and is at most 0.2 seconds.
            if (delayTime > 0)
            {
                delayTime -= Time.deltaTime;
                return;
            }

            // When moveTime first passes 0.1, the current burst position becomes startPos, so the
            // flight begins where the burst left off.
            if (moveTime > 0.1f)
            {
                if (!isChange)
                {
                    isChange = true;
                    startPos = transform.position;
                }
                // moveTime 0.45 gives t = 0.5, halfway to the target. Advancing at double speed,
                // 0.1 to 0.8 takes about 0.35 seconds.
                transform.position = Vector3.Lerp(startPos, targetPos, (moveTime - 0.1f) / 0.7f);
                moveTime += Time.deltaTime * 2;
            }
            else if (moveTime < 0.5f)
            {
                // The outward offset grows to randomSpeedMax by moveTime 0.1. At a quarter speed
                // this burst lasts about 0.4 seconds.
                transform.position = Vector3.Lerp(startPos, targetPos, moveTime) + randomDirection * Mathf.Lerp(0, randomSpeedMax, moveTime / 0.1f);
                moveTime += Time.deltaTime / 4;
            }
            else
            {
                moveTime += Time.deltaTime;
            }

            // At 0.8 the icon snaps exactly onto the target, is reset and is handed back to the
            // pool.
            if (moveTime >= 0.8f)
            {
                transform.position = targetPos;
                Reset();
                Singleton<UiFlyItemMgr>.instance.PushBackItem(this);
            }
        }

        private void Reset()
        {
            isStart = false;
            moveTime = 0;
            isChange = false;

            if (icon != null)
                icon.discardShowTexture();

            if (bg != null)
                bg.discardShowTexture();

            if (farme != null)
                farme.discardShowTexture();
        }

        private void OnDestroy()
        {
            if (icon != null)
            {
                icon.discard();
                icon = null;
            }

            if (bg != null)
            {
                bg.discard();
                bg = null;
            }

            if (farme != null)
            {
                farme.discard();
                farme = null;
            }
        }
        #endregion

        /// <summary>
        /// 获取物品伸缩比
        /// </summary>
        /// <param name="_itemType">类型</param>
        /// <returns>伸缩比</returns>
        private Vector3 GetItemScale(EnumItemType _itemType)
        {
            switch (_itemType)
            {
                case EnumItemType.Diamond:
                case EnumItemType.Gold:
                case EnumItemType.Wood:
                case EnumItemType.Stone:
                case EnumItemType.Iron:
                case EnumItemType.Grain:
                case EnumItemType.Diamond_S:
                case EnumItemType.Gold_S:
                case EnumItemType.Wood_S:
                case EnumItemType.Stone_S:
                case EnumItemType.Iron_S:
                case EnumItemType.Grain_S:
                case EnumItemType.Energy:
                case EnumItemType.WarToken:
                case EnumItemType.ExpStive:
                case EnumItemType.VipExp:
                case EnumItemType.HuntToken:
                    // Resources and currencies are drawn at half size and everything else at 0.75.
                    // TeamExp falls to the 0.75 default even though IsItem treats it as a
                    // non-item.
                    return Vector3.one * 0.5f;

                default:
                    return Vector3.one * 0.75f;
            }
        }

        /// <summary>
        /// 判断是否为物品类型，不包含资源类型
        /// </summary>
        /// <param name="_itemType">道具类型</param>
        /// <returns>真：物品类型 假：非物品类型</returns>
        private bool IsItem(EnumItemType _itemType)
        {
            switch (_itemType)
            {
                case EnumItemType.Diamond:
                case EnumItemType.Gold:
                case EnumItemType.Wood:
                case EnumItemType.Stone:
                case EnumItemType.Iron:
                case EnumItemType.Grain:
                case EnumItemType.Diamond_S:
                case EnumItemType.Gold_S:
                case EnumItemType.Wood_S:
                case EnumItemType.Stone_S:
                case EnumItemType.Iron_S:
                case EnumItemType.Grain_S:
                case EnumItemType.Energy:
                case EnumItemType.WarToken:
                case EnumItemType.ExpStive:
                case EnumItemType.VipExp:
                case EnumItemType.TeamExp:
                case EnumItemType.HuntToken:
                    // The same list as GetItemScale plus TeamExp; these get no frame or background
                    // and always a random delay.
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Discard()
        {
            // Fields are nulled, so a later OnDestroy skips the wrappers already freed here.
            if (icon != null)
            {
                icon.discard();
                icon = null;
            }

            if (bg != null)
            {
                bg.discard();
                bg = null;
            }

            if (farme != null)
            {
                farme.discard();
                farme = null;
            }
        }

        /// <summary>
        /// 开始执行
        /// </summary>
        /// <param name="id">物品id</param>
        /// <param name="_startPos">开始位置</param>
        /// <param name="_targetPos">目标位置</param>
        /// <param name="_isRandomDelayTime">是否随机等待时间</param>
        public void StartFly(int id, Vector3 _startPos, Vector3 _targetPos, bool _isRandomDelayTime)
        {
            // Resetting first clears the previous flight's textures and the isChange flag so the
            // pooled instance starts clean.
            Reset();
            Item id_item = ItemTable.ItemsByKey(id);
            transform.localScale = GetItemScale(id_item.ItemType);
            icon.setTexture(id_item.Icon(0).Value.MainId, id_item.Icon(0).Value.SubId);

            bool isItem = IsItem(id_item.ItemType);
            if (isItem)
            {
                // Heroes use the hero frame and card background, other items the item ones, each
                // chosen by quality.
                if (id_item.ItemType == EnumItemType.Hero)
                {
                    farme.setTexture(Singleton<ItemMgr>.instance.GetHeroFrameTexture(id_item.Quality).MainId, Singleton<ItemMgr>.instance.GetHeroFrameTexture(id_item.Quality).SubId);
                }
                else
                {
                    farme.setTexture(Singleton<ItemMgr>.instance.GetItemFrameTexture(id_item.Quality).MainId, Singleton<ItemMgr>.instance.GetItemFrameTexture(id_item.Quality).SubId);
                }
                if (id_item.ItemType == EnumItemType.Hero)
                {
                    bg.setTexture(Singleton<ItemMgr>.instance.GetCardBgTexture(id_item.Quality).MainId, Singleton<ItemMgr>.instance.GetCardBgTexture(id_item.Quality).SubId);
                }
                else
                {
                    bg.setTexture(Singleton<ItemMgr>.instance.GetItemBgTexture(id_item.Quality).MainId, Singleton<ItemMgr>.instance.GetItemBgTexture(id_item.Quality).SubId);
                }
                ALUGUICommon.setGameObjEnable(bgImg, true);
                ALUGUICommon.setGameObjEnable(farmeImg, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(bgImg, false);
                ALUGUICommon.setGameObjEnable(farmeImg, false);
            }

            // x lies in [-1, 1] and y in [0, 1], so after normalizing the burst points sideways or
            // upward, never downward.
            randomDirection = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(0, 1f), 0).normalized;
            randomSpeedMax = UnityEngine.Random.Range(0f, 2f);
            if (_isRandomDelayTime || (!isItem))
                delayTime = UnityEngine.Random.Range(0f, 0.2f);
            else
                delayTime = 0f;

            startPos = _startPos;
            targetPos = _targetPos;
            isStart = true;
        }
    }
}
