/*
 * JavaScript text to run inside a web page so a user can pick a repeating list and its pagination
 * control, have both guessed automatically, and record and replay page actions, plus C# helpers
 * that build the culture-dependent or parameterized pieces. DefineScriptFunction's helpers and
 * GetConstScript's SVG overlay globals must be in the page before the selection, recommend,
 * GetSelectedDom and FindPaginationParent scripts, which call them by name. Selection state lives
 * in window.selectedElement, selectedElementRed and selectedElementYellow, and GetSelectedDom
 * reads the first of these. RecordScript fills a global actions array that GetAction returns and
 * BeforeunloadScript posts to the host, while ReplayActions and CalculateWaitTime both work from
 * action timestamps.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;

namespace HunterLibrary.Util
{
    /// <summary>
    /// Instances carry nothing: every member is const or static. The const scripts are fixed at
    /// compile time. OverlayScript is a static field, so it is built once, when the class is
    /// initialized, from the UI culture current at that moment. GetConstScript is a method and
    /// reads the culture again on every call. The class is not partial, so the private helpers
    /// below are reached only from members shown here.
    /// </summary>
    public class AutoScript
    {
        /// <summary>
        /// Shared page helpers. Rect and label positions come from getBoundingClientRect, which is
        /// viewport-relative like the fixed SVG, and a hidden label is parked at -100,-100.
        /// updateTextPosition also remembers the element it put recommendText on, for the recommend
        /// label's handlers. getXPathForElement stops at the nearest ancestor whose id maps back to
        /// it, so the third li of the first ul under #main gives id("main")/ul[1]/li[3].
        /// getUniqueClassName returns the whole className only when exactly one element has all its
        /// classes. findPaginationParent returns the first container, matched by pager selectors, a
        /// page/pagin/fenye class or id, or next/prev link text, that holds a next or previous
        /// control.
        /// </summary>
        public const string DefineScriptFunction = @"
                        function createElementRect(rectName, rgb) {
                            const rect = document.createElementNS(svgNS, ""rect"");
                            rect.setAttribute(""id"", rectName);
                            rect.setAttribute(""stroke-width"", ""2"");
                            rect.setAttribute(""stroke-dasharray"", ""5 5"");
                            rect.setAttribute(""stroke"", `rgb(${rgb})`);
                            rect.setAttribute(""fill"", `rgba(${rgb}, 0.1)`);
                            svg.appendChild(rect);

                            return rect;
                        }

                        function createElementText(textContent, width, height) {
                            const text = document.createElementNS(svgNS, ""text"");
                            text.setAttribute(""x"", -100);
                            text.setAttribute(""y"", -100);
                            text.setAttribute(""width"", width);
                            text.setAttribute(""height"", height);
                            text.setAttribute(""font-size"", ""12"");
                            text.setAttribute(""fill"", `white`);
                            text.setAttribute(""pointer-events"", ""auto"");
                            text.setAttribute(""style"", ""user-select: none; -moz-user-select: none; -webkit-user-select: none; -ms-user-select: none;cursor: pointer;"");
                            text.textContent = textContent;

                            svg.appendChild(text);
                            return text;
                        }

                        function createElementTextBg(color, width, height) {
                            const rect = document.createElementNS(svgNS, ""rect"");
                            rect.setAttribute(""x"", -100);
                            rect.setAttribute(""y"", -100);
                            rect.setAttribute(""width"", width);
                            rect.setAttribute(""height"", height);
                            rect.setAttribute(""fill"", color);

                            svg.appendChild(rect);
                            return rect;
                        }

                        let recommendElementNew = null;
                        function updateTextPosition(e, rectText, rextTextBg) {
                            let rectPosition = null;
                            if (e instanceof HTMLElement) {
                                rectPosition = e.getBoundingClientRect();
                            } else {
                                rectPosition = e.target.getBoundingClientRect();
                            }
                            if (rectText === recommendText) recommendElementNew = e;
                            rectText.setAttribute(""x"", rectPosition.x + 5);
                            rectText.setAttribute(""y"", rectPosition.y + 14);
                            rextTextBg.setAttribute(""x"", rectPosition.x);
                            rextTextBg.setAttribute(""y"", rectPosition.y);
                        }

                        function updateRectPosition(e, rect) {
                            let rectPosition = null;

                            // Determine if 'e' is an HTMLElement or an event
                            let targetElement = (e instanceof HTMLElement) ? e : e.target;

                            if (!targetElement || typeof targetElement.getBoundingClientRect !== 'function') {
                                console.log('Invalid target element:', targetElement);
                                return;
                            }

                            rectPosition = targetElement.getBoundingClientRect();

                            rect.setAttribute(""x"", rectPosition.x);
                            rect.setAttribute(""y"", rectPosition.y);
                            rect.setAttribute(""width"", rectPosition.width);
                            rect.setAttribute(""height"", rectPosition.height);
                        }


                        function resetRectPosition(rect) {
                            rect.setAttribute(""x"", 0);
                            rect.setAttribute(""y"", 0);
                            rect.setAttribute(""width"", 0);
                            rect.setAttribute(""height"", 0);
                        }

                        function resetTextPosition(rectText, rectTextBg) {
                            rectText.setAttribute(""x"", -100);
                            rectText.setAttribute(""y"", -100);
                            rectTextBg.setAttribute(""x"", -100);
                            rectTextBg.setAttribute(""y"", -100);
                        }

                        const itemData = {};

                        function getXPathForElement(element) {
                            const idx = (sib, name) => sib
                                ? idx(sib.previousElementSibling, name || sib.localName) + (sib.localName == name)
                                : 1;
                            const segs = elm => !elm || elm.nodeType !== 1 
                                ? []
                                : elm.id && document.getElementById(elm.id) === elm
                                    ? [`id(""${elm.id}"")`]
                                    : [...segs(elm.parentNode), `${elm.localName.toLowerCase()}[${idx(elm)}]`];
                            return segs(element).join('/');
                        }

                        function getOuterHTMLByXPath(xpath) {
                            let result = document.evaluate(xpath, document, null, XPathResult.FIRST_ORDERED_NODE_TYPE, null);
                            return result.singleNodeValue ? result.singleNodeValue.outerHTML : null;
                        }

                        function getOuterHTMLByClass(className) {
                            // 将空格替换为点，以正确地选择具有多个类的元素
                            let selector = '.' + className.split(' ').join('.');
                            let element = document.querySelector(selector);
                            return element ? element.outerHTML : null;
                        }

                        function getOuterHTMLById(id) {
                            let element = document.getElementById(id);
                            return element ? element.outerHTML : null;
                        }

                        function getUniqueClassName(element) {
                            // 如果元素没有类名，直接返回空字符串
                            if (!element.className) {
                                return '';
                            }

                            // 获取具有相同类名的所有元素
                            let elements = document.getElementsByClassName(element.className);

                            // 如果只有一个元素具有这个类名，返回这个类名
                            if (elements.length === 1) {
                                return element.className;
                            }

                            // 否则返回空字符串
                            return '';
                        }

                        function getElementId(element) {
                            // 如果元素有id，返回这个id
                            if (element.id) {
                                return element.id;
                            }

                            // 如果元素没有id，返回一个空字符串
                            return '';
                        }

                        function findLastElementWithText(element, pattern) {
                          var lastMatchingElement = null;

                          if (element.tagName !== 'SCRIPT' && element.tagName !== 'NOSCRIPT' && element.tagName !== 'STYLE' && pattern.test(element.innerText)) {
                            lastMatchingElement = element;
                          }

                          for (var i = 0; i < element.children.length; i++) {
                            var matchingElement = findLastElementWithText(element.children[i], pattern);
                            if (matchingElement !== null) {
                              lastMatchingElement = matchingElement;
                            }
                          }

                          return lastMatchingElement;
                        }

                        function findParentElement(element, depth=0, hasMultipleSiblings=false) {
                            if (!element.parentElement || depth === 4) {
                                return element;
                            }

                            let siblingCount = [...element.parentElement.children].filter(child => child.nodeType === 1).length;

                            // 当前元素的父元素是否有多个子元素
                            if (siblingCount > 1) {
                                hasMultipleSiblings = true;
                            }

                            // 如果我们已经遇到了一个有多个子元素的父元素，并且当前元素的父元素只有一个子元素，则返回这个父元素
                            if (hasMultipleSiblings && siblingCount === 1) {
                                return element.parentElement;
                            }

                            return findParentElement(element.parentElement, depth + 1, hasMultipleSiblings);
                        }

                        function findPaginationParent() {
                            // 原始选择器
                            const originalSelectors = [
                                '.jPage', '[class*=""pagination""]', '[class*=""pager""]', '[class*=""pages""]',
                                '[class*=""page-nav""]', '[class*=""wt-action-group""]', '[class*=""dui-pagination""]',
                                '#pagerBox', '[class*=""sn-pager""]', '#page-navigation-bottom',
                                '[class*=""prodsPagination_block""]', '[data-test*=""pagination""]', '.paging',
                                '.cl-search-paginator', '[data-testid*=""pagination-container""]',
                                '[aria-label*=""pagination""]', '[aria-label*=""Pagination Navigation""]',
                                '#page', '.page-inner', '.page-box', '[class*=""fenye""]', '[class*=""ajaxpage""]'
                            ];

                            // 将原始选择器转换为单个字符串
                            const originalSelectorString = originalSelectors.join(', ');

                            // 使用原始选择器查找元素
                            const potentialParents = document.querySelectorAll(originalSelectorString);

                            // 通过正则表达式增强选择器的灵活性
                            const paginationRegex = /page|pagin|fenye/i;

                            // 合并原始选择器和正则表达式匹配的元素
                            const allPotentialParents = Array.from(potentialParents).concat(
                                Array.from(document.querySelectorAll('*')).filter(el => 
                                    (typeof el.className === 'string' && paginationRegex.test(el.className.toLowerCase())) ||
                                    (typeof el.id === 'string' && paginationRegex.test(el.id.toLowerCase()))
                                )
                            );

                            for (const paginationParent of allPotentialParents) {
                                // 查找与翻页相关的子元素
                                let nextPageElement = paginationParent.querySelector('[data-test*=""next""], [class*=""next""], .wt-btn--icon:not(.wt-is-disabled), [title*=""Next""], li.forward a, .cl-next-page, [data-testid*=""page-button-next""], [data-testid*=""NextPage""], [title*=""Next Page""], .num.next, .nextpage, .n[href*=""pn=""], .pageButton:not(.disabled)');
                                let prevPageElement = paginationParent.querySelector('[data-test*=""previous""], [class*=""prev""], .wt-btn--icon:not(.wt-is-disabled), [title*=""Previous""], li.back a, .cl-prev-page, [data-testid*=""page-button-previous""], svg[aria-labelledby*=""titlePreviousResults""], .num.prev, .prevpage');

                                // 查找所有链接
                                let links = paginationParent.querySelectorAll('a');

                                // 使用 JavaScript 过滤出包含 '>>' 文本的链接
                                let nextPageElementByText = Array.from(links).find(a => a.textContent.includes('>>'));
        
                                // 使用文本内容查找“上一页”和“下一页”
                                let nextPageByText = Array.from(paginationParent.querySelectorAll('a, button')).find(a => [""下一页"", ""次へ"", ""Next"", ""next"", ""NEXT"", ""»""].includes(a.textContent.trim()) || [""Next""].includes(a.title) || [""next""].includes(a.title));
                                let prevPageByText = Array.from(paginationParent.querySelectorAll('a, button')).find(a => [""上一页"", ""前へ"", ""Previous"", ""previous"", ""PREVIOUS"", ""«""].includes(a.textContent.trim()) || [""Previous""].includes(a.title) || [""previous""].includes(a.title));

                                // 如果任意一个翻页相关的子元素存在，返回该父元素
                                if (nextPageElement || prevPageElement || nextPageByText || prevPageByText || nextPageElementByText) {
                                    return paginationParent;
                                }
                            }
							
                            let allElements = Array.from(document.querySelectorAll('*'));
                             let alllikePotentialParents = allElements.filter(el =>
                                isLikelyPaginationElement(el)
                            ); 

                            for (const paginationParent of alllikePotentialParents) {
                                // 查找与翻页相关的子元素
                                let nextPageElement = paginationParent.querySelector('[data-test*=""next""], [class*=""next""], .wt-btn--icon:not(.wt-is-disabled), [title*=""Next""], li.forward a, .cl-next-page, [data-testid*=""page-button-next""], [data-testid*=""NextPage""], [title*=""Next Page""], .num.next, .nextpage, .n[href*=""pn=""], .pageButton:not(.disabled)');
                                let prevPageElement = paginationParent.querySelector('[data-test*=""previous""], [class*=""prev""], .wt-btn--icon:not(.wt-is-disabled), [title*=""Previous""], li.back a, .cl-prev-page, [data-testid*=""page-button-previous""], svg[aria-labelledby*=""titlePreviousResults""], .num.prev, .prevpage');

                                // 查找所有链接
                                let links = paginationParent.querySelectorAll('a');

                                // 使用 JavaScript 过滤出包含 '>>' 文本的链接
                                let nextPageElementByText = Array.from(links).find(a => a.textContent.includes('>>'));
        
                                // 使用文本内容查找“上一页”和“下一页”
                                let nextPageByText = Array.from(paginationParent.querySelectorAll('a, button')).find(a => [""下一页"", ""次へ"", ""Next"", ""next"", ""NEXT"", ""»""].includes(a.textContent.trim()) || [""Next""].includes(a.title) || [""next""].includes(a.title));
                                let prevPageByText = Array.from(paginationParent.querySelectorAll('a, button')).find(a => [""上一页"", ""前へ"", ""Previous"", ""previous"", ""PREVIOUS"", ""«""].includes(a.textContent.trim()) || [""Previous""].includes(a.title) || [""previous""].includes(a.title));

                                // 如果任意一个翻页相关的子元素存在，返回该父元素
                                if (nextPageElement || prevPageElement || nextPageByText || prevPageByText || nextPageElementByText) {
                                    return paginationParent;
                                }
                            }

                            console.log('合适的 Pagination parent element 未找到.');
                            return null;
                        }

                        // 检查元素是否可能是翻页元素
                        function isLikelyPaginationElement(element) {
                            return Array.from(element.children).some(child => {
                                const text = child.text?.toLowerCase() ?? '';
                                return ['next', 'prev', 'previous', '>', '<', '>>', '<<', ""下一页"", ""上一页""].some(token => text.includes(token));
                            });
}
        ";

        /// <summary>
        /// Installs pick-mode handlers on every element present when it runs, each first saving its
        /// className into originalBoxStyle so it can be restored later. On mouseover it climbs up
        /// to 20 ancestors from the target, looking for one whose children repeat a class at least
        /// three times, or a UL with three or more LI. That ancestor gets the recommend rect and
        /// label, and the target gets the hover rect and a hoverElement class. If none qualifies
        /// and the target has two or more children, only the target is hovered. A click restores
        /// the prior selection, makes the target window.selectedElement and prevents its default
        /// action. Scrolling re-places all rects.
        /// </summary>
        public const string SelectScript = @"

                window.selectedElementRed = null;
                window.selectedElementYellow = null;
                window.selectedElement = null;

                document.querySelectorAll('*').forEach(function(node) {
                    node.originalBoxStyle = node.className;

                    node.addEventListener('mouseover', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        e.preventDefault();
                        e.stopPropagation();
                        const includesElements = [recommendText, selectedText, recommendTextBg, selectedTextBg];
                        if (includesElements.includes(e.target)) return;

                        if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                            if(!window.selectedElementYellow.originalBoxStyle){
                                window.selectedElementYellow.className = '';
                            }else{
                                window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle
                            }
                        }

                        if (!e.target || !e.target.children) {
                            return;
                        }

                        let levels = 20;
                        let currentElement = e.target;
                        let originalElement = e.target;

                        if (e.target === window.selectedElement) {
                            return;
                        }

                        while (levels-- > 0 && currentElement) {
                            let childrenClassCount = {};
                            let maxCount = 0;

                            if (currentElement.children) {
                                 // 特殊处理ul元素
                                if (currentElement.tagName === 'UL') {
                                    maxCount = Array.from(currentElement.children).filter(child => child.tagName === 'LI').length;
                                } else {
                                    for (let child of currentElement.children) {
                                        if (typeof child.className === 'string') {
                                            let className = child.className.replace(/(\s\d+(-\d+)?\s)/g, ' ');
                                            if (child.tagName === 'DIV' && (!className || className.trim() === '')) {
                                                if (child.children.length === 1 && typeof child.children[0].className === 'string') {
                                                    className = child.children[0].className.replace(/(\s\d+(-\d+)?\s)/g, ' ');
                                                }
                                            }
                                            if (!className || className.trim() === '') {
                                                continue;
                                            }
                                            childrenClassCount[className] = childrenClassCount[className] ? childrenClassCount[className] + 1 : 1;
                                        }
                                    }
                                    maxCount = Math.max(...Object.values(childrenClassCount));
                                }
                            }

                            if (maxCount >= 3) {
                                if(currentElement !== document.documentElement && currentElement !== document.body && currentElement.tagName !== 'HEADER') {
                                    if (window.selectedElementRed && window.selectedElementRed !== window.selectedElement) {
                                        window.selectedElementRed.className = window.selectedElementRed.originalBoxStyle;
                                        resetRectPosition(recommendRect);
                                        resetTextPosition(recommendText, recommendTextBg);
                                    }
    
                                    if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                                        window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                                        resetRectPosition(hoverRect);
                                    }
    
                                    updateRectPosition(currentElement, recommendRect);
                                    updateTextPosition(currentElement, recommendText, recommendTextBg);
                                    window.selectedElementRed = currentElement;
                                }

                                if(currentElement !== originalElement){
                                    originalElement.className += ' hoverElement';
                                    updateRectPosition(originalElement, hoverRect);
                                    window.selectedElementYellow = originalElement;
                                }
                                return;
                            }

                            currentElement = currentElement.parentNode;
                        }

                        if(e.target.children.length <= 1){
                            return;
                        }

                        if (window.selectedElementRed && window.selectedElementRed !== window.selectedElement) {
                            window.selectedElementRed.className = window.selectedElementRed.originalBoxStyle;
                            resetRectPosition(recommendRect);
                            resetTextPosition(recommendText, recommendTextBg);
                        }
                        if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                            window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                        originalElement.className += ' hoverElement';
                        updateRectPosition(originalElement, hoverRect);
                        window.selectedElementYellow = originalElement;
                    });

                    node.addEventListener('mouseleave', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        if (e.target !== window.selectedElement) {
                            e.target.className = e.target.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                    });

                    node.addEventListener('click', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        const includesElements = [recommendText, selectedText, recommendTextBg, selectedTextBg];
                        if (includesElements.includes(e.target)) return;
                        e.preventDefault();
                        e.stopPropagation();
                        if (window.selectedElement) {
                            window.selectedElement.className = window.selectedElement.originalBoxStyle;
                            resetRectPosition(selectedRect);
                            resetTextPosition(selectedText, selectedTextBg);
                        }
                        window.selectedElement = e.target;
                        updateRectPosition(window.selectedElement, selectedRect);
                        updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
                        if (window.selectedElementYellow) {
                            window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                        window.selectedElementRed = e.target;
                    });

                });

                recommendText.addEventListener('mouseover', function(e) {
                    if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                        return;
                    }
                    updateRectPosition(recommendElementNew, recommendRect);
                    updateTextPosition(recommendElementNew, recommendText, recommendTextBg);
                });

                recommendText.addEventListener('click', function(e) {
                    if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                    window.selectedElement = recommendElementNew;
                    updateRectPosition(recommendElementNew, selectedRect);
                    updateTextPosition(recommendElementNew, selectedText, selectedTextBg);
                });

                window.addEventListener('scroll', function() {
                    if (window.selectedElement) {
                        updateRectPosition(window.selectedElement, selectedRect);
                        updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
                    }
                    if (window.selectedElementRed) {
                        updateRectPosition(window.selectedElementRed, recommendRect);
                        updateTextPosition(window.selectedElementRed, recommendText, recommendTextBg);
                    }
                    if (window.selectedElementYellow) {
                        updateRectPosition(window.selectedElementYellow, hoverRect);
                    }
                });
            
            ";

        /// <summary>
        /// Carries the same hover, click and scroll logic as SelectScript. When child classes are
        /// counted, a number or number range standing between spaces is dropped, so "card 12 big"
        /// and "card 13 big" both count as "card big". A classless DIV with one child counts under
        /// that child's class, and children with no class are skipped. With no class at all,
        /// Math.max of nothing is -Infinity and the level fails the three-count test. Because
        /// mouseover calls stopPropagation, only the target's own handler runs per hover.
        /// Mouseleave on an element that is not selected restores its saved className and hides the
        /// hover rect.
        /// </summary>
        public const string BrowserSelectScript = @"

                window.selectedElementRed = null;
                window.selectedElementYellow = null;
                window.selectedElement = null;

                document.querySelectorAll('*').forEach(function(node) {
                    node.originalBoxStyle = node.className;

                    node.addEventListener('mouseover', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        e.preventDefault();
                        e.stopPropagation();
                        const includesElements = [recommendText, selectedText, recommendTextBg, selectedTextBg];
                        if (includesElements.includes(e.target)) return;

                        if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                            if(!window.selectedElementYellow.originalBoxStyle){
                                window.selectedElementYellow.className = '';
                            }else{
                                window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle
                            }
                        }

                        if (!e.target || !e.target.children) {
                            return;
                        }

                        let levels = 20;
                        let currentElement = e.target;
                        let originalElement = e.target;

                        if (e.target === window.selectedElement) {
                            return;
                        }

                        while (levels-- > 0 && currentElement) {
                            let childrenClassCount = {};
                            let maxCount = 0;

                            if (currentElement.children) {
                                 // 特殊处理ul元素
                                if (currentElement.tagName === 'UL') {
                                    maxCount = Array.from(currentElement.children).filter(child => child.tagName === 'LI').length;
                                } else {
                                    for (let child of currentElement.children) {
                                        if (typeof child.className === 'string') {
                                            let className = child.className.replace(/(\s\d+(-\d+)?\s)/g, ' ');
                                            if (child.tagName === 'DIV' && (!className || className.trim() === '')) {
                                                if (child.children.length === 1 && typeof child.children[0].className === 'string') {
                                                    className = child.children[0].className.replace(/(\s\d+(-\d+)?\s)/g, ' ');
                                                }
                                            }
                                            if (!className || className.trim() === '') {
                                                continue;
                                            }
                                            childrenClassCount[className] = childrenClassCount[className] ? childrenClassCount[className] + 1 : 1;
                                        }
                                    }
                                    maxCount = Math.max(...Object.values(childrenClassCount));
                                }
                            }

                            if (maxCount >= 3) {
                                if(currentElement !== document.documentElement && currentElement !== document.body && currentElement.tagName !== 'HEADER') {
                                    if (window.selectedElementRed && window.selectedElementRed !== window.selectedElement) {
                                        window.selectedElementRed.className = window.selectedElementRed.originalBoxStyle;
                                        resetRectPosition(recommendRect);
                                        resetTextPosition(recommendText, recommendTextBg);
                                    }
    
                                    if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                                        window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                                        resetRectPosition(hoverRect);
                                    }
    
                                    updateRectPosition(currentElement, recommendRect);
                                    updateTextPosition(currentElement, recommendText, recommendTextBg);
                                    window.selectedElementRed = currentElement;
                                }

                                if(currentElement !== originalElement){
                                    originalElement.className += ' hoverElement';
                                    updateRectPosition(originalElement, hoverRect);
                                    window.selectedElementYellow = originalElement;
                                }
                                return;
                            }

                            currentElement = currentElement.parentNode;
                        }

                        if(e.target.children.length <= 1){
                            return;
                        }

                        if (window.selectedElementRed && window.selectedElementRed !== window.selectedElement) {
                            window.selectedElementRed.className = window.selectedElementRed.originalBoxStyle;
                            resetRectPosition(recommendRect);
                            resetTextPosition(recommendText, recommendTextBg);
                        }
                        if (window.selectedElementYellow && window.selectedElementYellow !== window.selectedElement) {
                            window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                        originalElement.className += ' hoverElement';
                        updateRectPosition(originalElement, hoverRect);
                        window.selectedElementYellow = originalElement;
                    });

                    node.addEventListener('mouseleave', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        if (e.target !== window.selectedElement) {
                            e.target.className = e.target.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                    });

                    node.addEventListener('click', function(e) {
                        if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                        const includesElements = [recommendText, selectedText, recommendTextBg, selectedTextBg];
                        if (includesElements.includes(e.target)) return;
                        e.preventDefault();
                        e.stopPropagation();
                        if (window.selectedElement) {
                            window.selectedElement.className = window.selectedElement.originalBoxStyle;
                            resetRectPosition(selectedRect);
                            resetTextPosition(selectedText, selectedTextBg);
                        }
                        window.selectedElement = e.target;
                        updateRectPosition(window.selectedElement, selectedRect);
                        updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
                        if (window.selectedElementYellow) {
                            window.selectedElementYellow.className = window.selectedElementYellow.originalBoxStyle;
                            resetRectPosition(hoverRect);
                        }
                        window.selectedElementRed = e.target;
                    });

                });

                recommendText.addEventListener('mouseover', function(e) {
                    if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                        return;
                    }
                    updateRectPosition(recommendElementNew, recommendRect);
                    updateTextPosition(recommendElementNew, recommendText, recommendTextBg);
                });

                recommendText.addEventListener('click', function(e) {
                    if (e.target === document.documentElement || e.target === document.body || e.target.tagName === 'HEADER') {
                            return;
                        }
                    window.selectedElement = recommendElementNew;
                    updateRectPosition(recommendElementNew, selectedRect);
                    updateTextPosition(recommendElementNew, selectedText, selectedTextBg);
                });

                window.addEventListener('scroll', function() {
                    if (window.selectedElement) {
                        updateRectPosition(window.selectedElement, selectedRect);
                        updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
                    }
                    if (window.selectedElementRed) {
                        updateRectPosition(window.selectedElementRed, recommendRect);
                        updateTextPosition(window.selectedElementRed, recommendText, recommendTextBg);
                    }
                    if (window.selectedElementYellow) {
                        updateRectPosition(window.selectedElementYellow, hoverRect);
                    }
                });
            
            ";

        /// <summary>
        /// Guesses the main repeating list and selects it. traverse keeps elements other than body
        /// that have three or more children, a class not starting with row or col, and a computed
        /// display other than none. A kept element also needs a child class, digits normalized and
        /// P and H1-H4 skipped, that repeats at least three times, and body must not be its parent
        /// or grandparent. Candidates are deduplicated by their own className, first in document
        /// order wins, then sorted longest innerText first. The winner becomes
        /// window.selectedElement and is scrolled into view. The result holds its xpath and the
        /// outerHTML of its first child with the winning class, or is empty when nothing qualifies.
        /// </summary>
        public const string AutoRecommendScript1 = @"
                function traverse(node) {
                    let result = [];

                    function withinTwoLevelsOfBody(element) {
                        let levels = 2;
                        while (levels-- > 0 && element.parentNode) {
                            element = element.parentNode;
                            if (element === document.body) {
                                return true;
                            }
                        }
                        return false;
                    }

                    function getXPathForElement(element) {
                        const idx = (sib, name) => sib 
                            ? idx(sib.previousElementSibling, name||sib.localName) + (sib.localName == name)
                            : 1;
                        const segs = elm => !elm || elm.nodeType !== 1 
                            ? []
                            : elm.id && document.getElementById(elm.id) === elm
                                ? [`id(""${elm.id}"")`]
                                : [...segs(elm.parentNode), `${elm.localName.toLowerCase()}[${idx(elm)}]`];
                        return segs(element).join('/');
                    }

                    if (node !== document.body 
                        && node.children 
                        && node.children.length >= 3
                        && !String(node.className).startsWith('row')
                        && !String(node.className).startsWith('col')) {

                        let style = window.getComputedStyle(node);

                        if (style.display !== 'none') {
                            let childrenClassCount = {};
                            let firstDuplicateElements = {};

                            for (let child of node.children) {
                                if (['P', 'H1', 'H2', 'H3', 'H4'].includes(child.tagName)) {
                                    continue;
                                }

                                let className = typeof child.className === 'string' 
                                    ? child.className.replace(/(\s\d+(-\d+)?\s)/g, ' ') 
                                    : child.className;

                                // If it's a div element with an empty class and only one child, use the child's class
                                if (child.tagName === 'DIV' && (!className || className.trim() === '') && child.children.length === 1) {
                                    className = child.children[0].className;
                                }
        
                                // Ignore elements without a class or with an empty class
                                if (!className || (typeof className === 'string' && className.trim() === '')) {
                                    continue;
                                }
        
                                if (childrenClassCount[className]) {
                                    childrenClassCount[className]++;
                                } else {
                                    childrenClassCount[className] = 1;
                                    firstDuplicateElements[className] = child;
                                }
                            }

                            let maxCount = 0;
                            let maxCountClass = '';
                            for (let className in childrenClassCount) {
                                if (childrenClassCount[className] > maxCount) {
                                    maxCount = childrenClassCount[className];
                                    maxCountClass = className;
                                }
                            }

                            if (maxCount >= 3) {
                                if (!withinTwoLevelsOfBody(node)) {
                                    result.push({
                                        parent: node,
                                        children: Array.from(node.children).filter(child => child.className === maxCountClass),
                                        xpath: getXPathForElement(node),
                                        firstDuplicate: firstDuplicateElements[maxCountClass]
                                    });
                                }
                            }
                        }
                    }

                    for (let childNode of node.childNodes) {
                        result = result.concat(traverse(childNode));
                    }

                    return result;
                }

                let result = traverse(document.body);

                let seenClasses = new Set();

                result = result.filter(pair => {
                    let className = pair.parent.className;
                    if (seenClasses.has(className)) {
                        return false;
                    } else {
                        seenClasses.add(className);
                        return true;
                    }
                });

                result.sort((a, b) => {
                    let aLength = 0;
                    aLength = a.parent.innerText ? a.parent.innerText.length : 0

                    let bLength = 0;
                    bLength = b.parent.innerText ? b.parent.innerText.length : 0;

                    return bLength - aLength;
                });

                let top3 = result.slice(0, 3);
                let domresult = {};
                for (let pair of top3) {
                    if (pair === top3[0]) {
                        if (window.selectedElement) {
                            window.selectedElement.className = window.selectedElement.originalBoxStyle;
                        }
                        window.selectedElement = pair.parent;
                        updateRectPosition(window.selectedElement, selectedRect);
                        updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
                        //pair.parent.style.border = '8px solid orangered';
                        pair.parent.scrollIntoView({behavior: 'smooth'});
                        domresult.xpath = pair.xpath;
                        domresult.firstDuplicate = pair.firstDuplicate.outerHTML;
                    }
                    //console.log('Parent:', pair.parent);
                    //console.log('XPath:', pair.xpath);
                    //console.log('InnerText length:', pair.parent.innerText.length);
                }

                return domresult;
        ";

        /// <summary>
        /// Scores every table, ul, ol and div and selects the top scorer, the earliest in document
        /// order on a tie. An element is skipped when it or any ancestor has an id or name
        /// containing sidebar or slide-in-right, or has one of those exact classes.
        /// calculateElementSum gives a leaf 1. A TABLE adds each TR's child count and a UL or OL
        /// each LI's, with other children recursing. A DIV adds, per child, each className group
        /// among that child's children larger than two, so a child holding five .row and two .x
        /// adds 5. The result holds the xpath, a table's th texts such as Name,Age, and
        /// findFirstValidChild's outerHTML.
        /// </summary>
        public const string AutoRecommendScript2 = @"
function findFirstValidChild(mainElement) {
    if (!mainElement) return null;

    const invalidTags = ['P', 'H1', 'H2', 'H3', 'H4'];
    const parentTag = mainElement.tagName;

    let validChildTag;
    switch (parentTag) {
        case 'DIV':
            validChildTag = 'DIV';
            break;
        case 'TABLE':
            validChildTag = 'TR';
            break;
        case 'UL':
            validChildTag = 'LI';
            break;
        default:
            validChildTag = null;
    }

    if (validChildTag) {
        for (let child of mainElement.querySelectorAll(validChildTag)) {
            if (!invalidTags.includes(child.tagName)) {
            return child;
            }
        }
    } else {
        for (let child of mainElement.children) {
            if (!invalidTags.includes(child.tagName)) {
            return child;
            }
        }
    }

    return null;
}

function calculateElementSum(element) {
  if (!element.children || element.children.length === 0) {
    return 1;
  }

  let sum = 0;
  for (let child of element.children) {
    if (containsRestrictedKeywords(child)) {
      continue;
    }

    switch (element.tagName) {
      case 'TABLE':
        if (child.tagName === 'TR') {
          sum += child.children.length;
        } else {
          sum += calculateElementSum(child);
        }
        break;
      case 'UL':
      case 'OL':
        if (child.tagName === 'LI') {
          sum += child.children.length;
        } else {
          sum += calculateElementSum(child);
        }
        break;
      case 'DIV':
        const classCount = Array.from(child.children).reduce((acc, curr) => {
          acc[curr.className] = (acc[curr.className] || 0) + 1;
          return acc;
        }, {});
        for (let key in classCount) {
          if (classCount[key] > 2) {
            sum += classCount[key];
          }
        }
        break;
      default:
        sum += calculateElementSum(child);
    }
  }

  return sum;
}

function containsRestrictedKeywords(element) {
  if (!element) {
    return false;
  }

  const id = element.id || '';
  const name = element.getAttribute('name') || '';
  const classNameList = element.classList || [];

  const restrictedKeywords = ['sidebar', 'slide-in-right'];

  if (restrictedKeywords.some(keyword => id.includes(keyword) || name.includes(keyword)) ||
      Array.from(classNameList).some(className => restrictedKeywords.includes(className))) {
    return true;
  }

  // Recursively check the parent elements
  return containsRestrictedKeywords(element.parentElement);
}

function findMainListElement() {
  const elements = document.querySelectorAll('table, ul, ol, div');
  let maxElementSum = 0;
  let mainListElement = null;

  elements.forEach(element => {
    if (containsRestrictedKeywords(element)) {
      return;
    }

    const elementSum = calculateElementSum(element);

    if (elementSum > maxElementSum) {
      maxElementSum = elementSum;
      mainListElement = element;
    }
  });

  return mainListElement;
}

let domresult = {};
// 用法示例：
const mainElement = findMainListElement();
if (mainElement) {
    window.selectedElement = mainElement;
    updateRectPosition(window.selectedElement, selectedRect);
    updateTextPosition(window.selectedElement, selectedText, selectedTextBg);
    mainElement.scrollIntoView({behavior: 'smooth'});
    domresult.xpath = getXPathForElement(mainElement);
    if (mainElement.tagName === 'TABLE') {
        const thElements = mainElement.querySelectorAll('th');
        if (thElements.length > 0) {
            console.log('找到了以下表头元素:');
            domresult.th = '';
            thElements.forEach((th, index) => {
                domresult.th += th.textContent + ',';
            });
            console.log(domresult.th);
        } else {
            console.log('未找到表头元素');
        }
    }
    domresult.firstDuplicate = findFirstValidChild(mainElement)?.outerHTML;
} else {
  console.log('没有找到主要的列表元素');
}

return domresult;
        ";


        /// <summary>
        /// Builds the overlay bootstrap from the current thread's UI culture each time it is
        /// called. It chooses the two label texts and their background widths, then interpolates
        /// them into script that appends one full-viewport fixed SVG to body. That SVG takes no
        /// pointer events and sits at z-index 99999. The script then creates the amber hover rect,
        /// crimson recommend rect and purple selected rect, the last two each with a label and
        /// label background, through DefineScriptFunction's helpers. Those helpers must already be
        /// defined in the page when this text runs.
        /// </summary>
        public static string GetConstScript()
        {
            // Text for the tag drawn on the recommended element; English is the fallback for any
            // culture the switch does not name, such as en-US or zh-TW.
            var textResult = "Recommended";
            // Text for the tag drawn on the element the user or a recommend script has selected.
            var selectedResult = "Selected";
            // Each width is given both to the label's background rect and to its text element. The
            // label height is fixed at 20 in the script below, whatever the culture.
            var recommendWidth = 100;
            var selectedWidth = 70;
            // Name is a culture tag such as zh-CN. It is read on every call, so a UI culture
            // change between calls changes the labels the next overlay gets.
            var currentCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Matching is exact and case-sensitive on the trimmed name, so a neutral tag like zh
            // or a script tag like zh-Hans falls to the default branch.
            switch (currentCulture.Trim())
            {
                // Simplified Chinese labels. Both backgrounds become 60 wide, narrower than the
                // English 100 and 70.
                case "zh-CN":
                    {
                        textResult = "推荐选择";
                        selectedResult = "当前选择";
                        recommendWidth = 60;
                        selectedWidth = 60;
                        break;
                    }
                // Japanese labels. The selected label gets 80, wider than its English 70, while
                // the recommended label drops to 60.
                case "ja-JP":
                    {
                        textResult = "おすすめ";
                        selectedResult = "今選択済み";
                        recommendWidth = 60;
                        selectedWidth = 80;
                        break;
                    }
                // Any other culture keeps the English texts and the 100 and 70 widths set above.
                default:
                    {
                        break;
                    }
            }
            

            // This is an interpolated verbatim string, so any literal brace added to the
            // JavaScript must be written doubled. The labels are placed between single quotes
            // without escaping, so none of them may contain a quote or line break. Running this
            // text twice in one global scope would fail on the const redeclarations. svg,
            // hoverRect, recommendRect, recommendText, recommendTextBg, selectedRect, selectedText
            // and selectedTextBg are the exact names that the selection and recommend scripts
            // reference.
            return $@"
                        const svgNS = ""http://www.w3.org/2000/svg"";
                        const svg = document.createElementNS(svgNS, ""svg"");
                        svg.setAttribute(""style"", ""position: fixed; top: 0; left: 0; width: 100%; height: 100%; pointer-events: none; z-index: 99999;"");
                        document.body.appendChild(svg);

                        const hoverRect = createElementRect('hoverRect', '255, 188, 66');

                        const recommendRect = createElementRect('recommendRect', '216, 17, 89');
                        const recommendTextBg = createElementTextBg('rgba(216, 17, 89)', {recommendWidth}, 20);
                        const recommendText = createElementText('{textResult}', {recommendWidth}, 20);

                        const selectedRect = createElementRect('selectedRect', '108, 73, 184');
                        const selectedTextBg = createElementTextBg('rgba(108, 73, 184)', {selectedWidth}, 20);
                        const selectedText = createElementText('{selectedResult}', {selectedWidth}, 20);
                    ";
        }

        /// <summary>
        /// Prepares a value for insertion between single quotes in the generated paging scripts. It
        /// escapes backslashes, single quotes, carriage returns and line feeds, so a'b\c becomes
        /// a\'b\\c. A null value comes back as null.
        /// </summary>
        private static string EscapeJsString(string value)
        {
            // The backslash step must stay first. Run later, it would double the backslashes just
            // added before quotes and line breaks, turning \' into \\' and ending the literal
            // early.
            return value?.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Returns script that clicks the element with the given id and returns 1, provided it
        /// exists and its class list has no disabled entry; otherwise it returns 0. For an id of
        /// next-btn it looks up document.getElementById('next-btn'). The text ends in a top-level
        /// return, so it must be evaluated as a function body rather than as a plain script.
        /// </summary>
        public static string PageDomIdScript(string domId)
        {
            // The id goes through EscapeJsString, so a quote or backslash in it stays inside the
            // string literal instead of ending it.
            return @"var nextPageElement = document.getElementById('" + EscapeJsString(domId) + @"');
if (nextPageElement && !nextPageElement.classList.contains('disabled')) {
    nextPageElement.click();
    return 1;
} else {
    return 0;
}";
        }

        /// <summary>
        /// Same click-and-report contract as PageDomIdScript, but the argument is handed to
        /// querySelector unchanged, so it must be a CSS selector. A class needs its leading dot and
        /// several classes are joined by dots, as in .page.next. Only the first match in document
        /// order is checked and clicked.
        /// </summary>
        public static string PageDomClassScript(string domClass)
        {
            // Escaping covers only the JavaScript string. A selector that querySelector cannot
            // parse makes the script throw instead of returning 0.
            return @"var nextPageElement = document.querySelector('" + EscapeJsString(domClass) + @"');
if (nextPageElement && !nextPageElement.classList.contains('disabled')) {
    nextPageElement.click();
    return 1;
} else {
    return 0;
}";
        }

        /// <summary>
        /// Same contract again, this time resolving an XPath such as one built by
        /// getXPathForElement. FIRST_ORDERED_NODE_TYPE takes the first match in document order, and
        /// no match leaves singleNodeValue null, giving 0.
        /// </summary>
        public static string PageDomXpathScript(string domXpath)
        {
            // Double quotes in the XPath, as in id("main")/div[2], need no escaping because the
            // literal is single-quoted.
            return @"var nextPageElement = document.evaluate('" + EscapeJsString(domXpath) + @"', document, null, XPathResult.FIRST_ORDERED_NODE_TYPE, null).singleNodeValue;
if (nextPageElement && !nextPageElement.classList.contains('disabled')) {
    nextPageElement.click();
    return 1;
} else {
    return 0;
}";
        }

        /// <summary>
        /// Picks the overlay message for the current UI culture, using the same exact-name matching
        /// as GetConstScript. Its only caller is the initializer of OverlayScript, so the message
        /// is fixed once the class is initialized.
        /// </summary>
        private static string GetOverlayContent()
        {
            // English message, kept for every culture other than the two named below.
            var textResult = "Automatically recognizing webpage data...";
            // Read on whatever thread triggers the class's static initialization.
            var currentCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Trimmed name compared case-sensitively: zh-CN and ja-JP match, while zh-Hans or ja
            // fall through to English.
            switch (currentCulture.Trim())
            {
                case "zh-CN":
                    {
                        textResult = "正在自动识别网页数据...";
                        break;
                    }
                case "ja-JP":
                    {
                        textResult = "ウェブページのデータを自動的に認識中...";
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // The text is placed into a single-quoted JavaScript literal without escaping, so none
            // of these messages may contain a quote or line break.
            return textResult;
        }

        /// <summary>
        /// Looks for an element with id overlay and builds one only when none exists. The new
        /// element is a fixed, full-viewport black layer at 70% opacity and z-index 9999, hidden at
        /// first, with the localized message centered in white 20px text. A page's own element with
        /// that id is reused as it is. showOverlay and hideOverlay only toggle display on that
        /// element, so nothing shows until showOverlay is called. The SVG from GetConstScript has
        /// z-index 99999, so its rects draw above this layer.
        /// </summary>
        public static string OverlayScript = @"
            // 检查是否已存在具有该 ID 的元素
            var existingOverlay = document.getElementById('overlay');
            var overlay = existingOverlay;
            if (!existingOverlay) {
                var overlay = document.createElement('div');
                overlay.id = 'overlay';
                overlay.style.position = 'fixed';
                overlay.style.top = '0';
                overlay.style.left = '0';
                overlay.style.width = '100%';
                overlay.style.height = '100%';
                overlay.style.backgroundColor = 'rgba(0,0,0,0.7)';
                overlay.style.zIndex = '9999';
                overlay.style.display = 'none';

                var content = document.createElement('div');
                content.className = 'overlay-content';
                content.style.position = 'absolute';
                content.style.top = '50%';
                content.style.left = '50%';
                content.style.transform = 'translate(-50%, -50%)';
                content.style.color = 'white';
                content.style.fontSize = '20px';

                var text = document.createElement('p');
                text.textContent = '" + GetOverlayContent() + @"';
                content.appendChild(text);
                overlay.appendChild(content);

                document.body.appendChild(overlay);
            }

            function showOverlay() {
                overlay.style.display = 'block';
            }

            function hideOverlay() {
                overlay.style.display = 'none';
            }
        ";

        /// <summary>
        /// Returns the gap between the Timestamp of the first and last entries, taken by list
        /// position rather than by smallest and largest. With timestamps 1000, 1800 and 4500 the
        /// result is 3500, in the same unit as Timestamp. A null or empty string, a JSON null or an
        /// empty array all give 0. Malformed JSON makes Deserialize throw.
        /// </summary>
        public static int CalculateWaitTime(string actionsJson)
        {
            // Short-circuits before any parsing, so a null or empty argument never reaches the
            // serializer.
            if (string.IsNullOrEmpty(actionsJson))
            {
                return 0;
            }

            // Default serializer options are used, so JSON property names must match ActionItem's
            // names case-sensitively unless ActionItem maps them itself.
            var actions = JsonSerializer.Deserialize<List<ActionItem>>(actionsJson);
            // A JSON null literal deserializes to null and is handled here together with an empty
            // array.
            if (actions == null || actions.Count == 0)
            {
                return 0;
            }

            // A single action gives 0, since the first and last entries are then the same.
            long firstTimestamp = actions[0].Timestamp;
            // Entries between the first and last have no effect on the result.
            long lastTimestamp = actions[actions.Count - 1].Timestamp;

            // The long difference is cast to int. A list whose last entry is older than its first
            // gives a negative result.
            return (int)(lastTimestamp - firstTimestamp);
        }

        /// <summary>
        /// Reports the element chosen through the selection or recommend scripts, tagged with
        /// command 'selected'. The report holds its XPath from getXPathForElement, its className
        /// when that is unique on the page, its id, and the outerHTML found by evaluating the XPath
        /// again. window.selectedElement must be set first, because getUniqueClassName reads its
        /// className directly. classname and elementId are empty strings when the class is shared
        /// or the id is absent.
        /// </summary>
        public static string GetSelectedDom = @"
                        let xpath = getXPathForElement(window.selectedElement);
                        let classname = getUniqueClassName(window.selectedElement);
                        let elementId = getElementId(window.selectedElement);
                        let outerHTML = getOuterHTMLByXPath(xpath);

                        var selectData = {};
                        selectData.command = 'selected';
                        selectData.xpath = xpath;
                        selectData.elementId = elementId;
                        selectData.classname = classname;
                        selectData.html = outerHTML;

                        return selectData;";

        /// <summary>
        /// Runs findPaginationParent. When it finds a container, the script packs that container's
        /// XPath, unique className, id and outerHTML under command 'page'. When nothing is found,
        /// the returned object has no fields at all, not even command. Like GetSelectedDom, it
        /// needs DefineScriptFunction's helpers in the page.
        /// </summary>
        public static string FindPaginationParent = @"
                        let pageData = {};
                        let paginationParentElement = findPaginationParent();

                        if(paginationParentElement){
                            let xpath = getXPathForElement(paginationParentElement);
                            let classname = getUniqueClassName(paginationParentElement);
                            let elementId = getElementId(paginationParentElement);
                            let outerHTML = getOuterHTMLByXPath(xpath);
                            pageData.command = 'page';
                            pageData.xpath = xpath;
                            pageData.classname = classname;
                            pageData.elementId = elementId;
                            pageData.html = outerHTML;
                        }

                        return pageData;";

        /// <summary>
        /// Starts recording into a global actions array. Click, dblclick, mouseover and input are
        /// recorded on document, input also keeping the field's value. Scroll and resize are
        /// recorded on window, with coordinates or viewport size. Every entry is stamped with
        /// Date.now() milliseconds. The document listeners see only events that bubble up to the
        /// document. getUniqueSelector uses the element's id when it has one, otherwise a
        /// positional path from body, such as /html/body/section[1]/div[2] for the second div under
        /// the first section. getXPathWithPosition adds a position() suffix only when that path
        /// matches several nodes.
        /// </summary>
        public static string RecordScript = @"
            var actions = [];

            document.addEventListener('click', function(event) {
                actions.push({
                    type: 'click',
                    selector: getUniqueSelector(event.target),
                    timestamp: Date.now()
                });
            });

            document.addEventListener('dblclick', function(event) {
                actions.push({
                    type: 'dblclick',
                    selector: getUniqueSelector(event.target),
                    timestamp: Date.now()
                });
            });

            document.addEventListener('mouseover', function(event) {
                actions.push({
                    type: 'mouseover',
                    selector: getUniqueSelector(event.target),
                    timestamp: Date.now()
                });
            });

            document.addEventListener('input', function(event) {
                actions.push({
                    type: 'input',
                    selector: getUniqueSelector(event.target),
                    value: event.target.value,
                    timestamp: Date.now()
                });
            });

            window.addEventListener('scroll', function() {
                actions.push({
                    type: 'scroll',
                    x: window.scrollX,
                    y: window.scrollY,
                    timestamp: Date.now()
                });
            });

            window.addEventListener('resize', function() {
                actions.push({
                    type: 'resize',
                    width: window.innerWidth,
                    height: window.innerHeight,
                    timestamp: Date.now()
                });
            });

            function getUniqueSelector(element) {
                let selector = {
                    type: '',
                    value: ''
                };

                // Check if the element itself has a unique ID
                if (element.id) {
                    selector.type = 'id';
                    selector.value = element.id;
                    return selector;
                }

                // Check if any ancestor has a unique ID or a unique class
                let currentElement = element;
                selector.type = 'xpath';
                selector.value = getXPathWithPosition(currentElement);
                return selector;
            }

function getXPath(element, parent = document.body, deep = 10) {
    if (element === parent || !parent.contains(element) || element.tagName === ""BODY"" || deep === 0) {
        return '/';
    }

    const isMatchId = parent === document.body;
    if (isMatchId) {
        try {
            if (element.id && document.querySelector(`#${element.id}`) === element) {
                return `//${element.tagName.toLowerCase()}[@id=""${element.id}""]`;
            }
        } catch (e) {
            // Handle exceptions if necessary
        }
    }

    let pathSegments = [];
    let currentElement = element;
    while (currentElement !== parent && currentElement !== document.body) {
        let siblingIndex = 1;
        let sibling = currentElement.previousElementSibling;
        while (sibling) {
            if (sibling.tagName === currentElement.tagName) {
                siblingIndex++;
            }
            sibling = sibling.previousElementSibling;
        }
        pathSegments.unshift(`${currentElement.tagName.toLowerCase()}[${siblingIndex}]`);
        currentElement = currentElement.parentNode;
    }

    let xpath = `${isMatchId ? '/html/body' : ''}/${pathSegments.join('/')}`;
    if (isMatchId && element.id) {
        xpath = `//${element.tagName.toLowerCase()}[@id=""${element.id}""]`;
    }
    return xpath;
}

function getXPathWithPosition(element) {
    const xPath = getXPath(element);  // Assuming getXPath() is a function you have that calculates the basic XPath to an element
    const result = document.evaluate(
        xPath,
        document.body,
        null,
        XPathResult.ORDERED_NODE_SNAPSHOT_TYPE,
        null
    );

    const length = result.snapshotLength;
    if (length > 1) {
        for (let i = 0; i < length; i++) {
            const item = result.snapshotItem(i);
            if (item === element) {
                return `(${xPath})[position()=${i + 1}]`;
            }
        }
    }
    return xPath;
}


            function getXPathFromAncestor(ancestor, element) {
                let xpath;
                if (ancestor.id) {
                    xpath = 'id(""' + ancestor.id + '"")';
                } else {
                    xpath = '//' + ancestor.tagName.toLowerCase();
                    if (ancestor.className) {
                        let classes = ancestor.className.split(/\s+/).filter(cls => cls);
                        if (classes.length) {
                            xpath += '[' + classes.map(cls => `contains(concat(' ', normalize-space(@class), ' '), ' ${cls} ')`).join(' and ') + ']';
                        }
                    }
                }

                // Construct the XPath from the ancestor to the target element
                let childElement = element;
                let pathSegments = [];
                while (childElement !== ancestor) {
                    let siblingIndex = 1;
                    let sibling = childElement;
                    while (sibling.previousElementSibling) {
                        sibling = sibling.previousElementSibling;
                        if (sibling.tagName === childElement.tagName) {
                            siblingIndex++;
                        }
                    }
                    pathSegments.unshift(childElement.tagName.toLowerCase() + '[' + siblingIndex + ']');
                    childElement = childElement.parentNode;
                }

                return xpath + '/' + pathSegments.join('/');
            }


            function getElementXPath(element) {
                if (element.id) {
                    return 'id(""' + element.id + '"")';
                }

                let paths = [];
                while (element.nodeType === Node.ELEMENT_NODE) {
                    let index = 0;
                    let hasFollowingSiblings = false;
                    for (let sibling = element.previousSibling; sibling; sibling = sibling.previousSibling) {
                        // If sibling is of the same node type, we count it
                        if (sibling.nodeType === Node.ELEMENT_NODE) {
                            if (sibling.nodeName === element.nodeName) {
                                index++;
                            }
                        }
                    }

                    for (let sibling = element.nextSibling; sibling && !hasFollowingSiblings; sibling = sibling.nextSibling) {
                        if (sibling.nodeName === element.nodeName) {
                            hasFollowingSiblings = true;
                        }
                    }

                    let tagName = element.nodeName.toLowerCase();
                    let pathIndex = (index || hasFollowingSiblings) ? ""["" + (index + 1) + ""]"" : "
                            + "\"\"" + @";
                    paths.unshift(tagName + pathIndex);
                    element = element.parentNode;
                }

                return paths.length ? ""/"" + paths.join(""/"") : null;
            }

";

        /// <summary>
        /// Arms a one-shot capture of the next click anywhere in the document. It posts {action:
        /// 'page_btn', data} to the host through window.chrome.webview.postMessage, with data from
        /// getUniqueSelector, so RecordScript's helpers must be in the page. The listener then
        /// removes itself, so later clicks are not reported. The click is neither prevented nor
        /// stopped, so the page still handles it normally, for instance by following a link.
        /// </summary>
        public static string PageBtnScript = @"
            function clickEventHandler(event) {
                window.chrome.webview.postMessage({
                    action: 'page_btn',
                    data: getUniqueSelector(event.target)
                });
                document.removeEventListener('click', clickEventHandler)
            }

            document.addEventListener('click', clickEventHandler);


";

        /// <summary>
        /// Posts the recorded actions array to the host as {action: 'record', data} when the page
        /// starts to unload, so a navigation does not lose what RecordScript gathered. It reads the
        /// global actions, so RecordScript must have run in the same page first. Without it, the
        /// name is undefined and the handler throws.
        /// </summary>
        public static string BeforeunloadScript = @"
window.addEventListener('beforeunload', (event) => {
    // 同步发送消息给C#
    window.chrome.webview.postMessage({action: 'record', data: actions});
});";

        /// <summary>
        /// Defines replayActions, which schedules every action at once with setTimeout at its
        /// offset from the first action. Timestamps 1000, 1300 and 2000 give delays 0, 300 and
        /// 1000, the same first-to-last span CalculateWaitTime computes. An action runs only if its
        /// element is found by id, by first element with the class, or by first XPath match;
        /// otherwise it is logged and skipped. click calls click(), dblclick and mouseover dispatch
        /// plain non-bubbling Events, and input assigns value without firing an input event. scroll
        /// calls scrollTo, and resize is only logged.
        /// </summary>
        public static string ReplayActions = @"
            function replayActions(actions) {
                let accumulatedDelay = 0;  // 累积的延迟时间
                for (let i = 0; i < actions.length; i++) {
                    (function(i) {
                        let action = actions[i];
                        let delay = i === 0 ? 0 : actions[i].timestamp - actions[i-1].timestamp;
                        accumulatedDelay += delay;

                        setTimeout(function() {
                            if (action.selector) {  // 检查selector字段是否存在
                                let element;
                                switch (action.selector.type) {
                                    case 'id':
                                        element = document.getElementById(action.selector.value);
                                        break;
                                    case 'class':
                                        element = document.getElementsByClassName(action.selector.value)[0];
                                        break;
                                    case 'xpath':
                                        element = document.evaluate(action.selector.value, document, null, XPathResult.FIRST_ORDERED_NODE_TYPE, null).singleNodeValue;
                                        break;
                                }

                                if (!element) {
                                    console.log('Element not found for selector:', action.selector);
                                    return;
                                }

                                switch (action.type) {
                                    case 'click':
                                        element.click();
                                        break;
                                    case 'dblclick':
                                        element.dispatchEvent(new Event('dblclick'));
                                        break;
                                    case 'mouseover':
                                        element.dispatchEvent(new Event('mouseover'));
                                        break;
                                    case 'input':
                                        element.value = action.value;
                                        break;
                                }
                            } else {
                                switch (action.type) {
                                    case 'scroll':
                                        window.scrollTo(action.x, action.y);
                                        break;
                                    case 'resize':
                                        console.log('Resize event recorded, but it cannot be replicated through JavaScript.');
                                        break;
                                }
                            }
                        }, accumulatedDelay);
                    })(i);
                }
            }

";

        /// <summary>
        /// Returns the global actions array that RecordScript builds. The top-level return means it
        /// has to be evaluated as a function body. Without RecordScript in the page, the name is
        /// undefined and the script throws.
        /// </summary>
        public static string GetAction = @"
            return actions;
";

        /// <summary>
        /// Produces a compact text copy of the body's markup. The HTML is reparsed into a detached
        /// div, leaving the live page unchanged. Script, style, svg, link, img and noscript
        /// elements, select contents and comments are then removed. The while loop keeps taking
        /// index 0 because getElementsByTagName is live and shrinks as nodes go, and comments are
        /// walked backwards for the same reason. Elements whose inline style says display none are
        /// dropped; the rest keep only id, name and class. The listed entities, CR, LF, tabs and
        /// any run of two or more whitespace characters are deleted outright, so "a  b" becomes
        /// "ab".
        /// </summary>
        public static string GetBodyDom = @"
// 获取body的HTML内容
let bodyHTML = document.body.innerHTML;

// 创建一个临时的DOM元素
let tempDiv = document.createElement('div');
tempDiv.innerHTML = bodyHTML;

// 移除特定标签，包括noscript
const tagsToRemove = ['script', 'style', 'svg', 'link', 'img', 'noscript'];
tagsToRemove.forEach(tag => {
    let elements = tempDiv.getElementsByTagName(tag);
    while (elements[0]) {
        elements[0].parentNode.removeChild(elements[0]);
    }
});

// 移除select标签内部的所有内容
let selectElements = tempDiv.getElementsByTagName('select');
Array.from(selectElements).forEach(select => {
    select.innerHTML = '';
});

// 移除注释节点
let removeComments = function(node) {
    let childNodes = node.childNodes;
    for (let i = childNodes.length - 1; i >= 0; i--) {
        let child = childNodes[i];
        if (child.nodeType === 8) {
            // Node type 8 corresponds to comments
            child.parentNode.removeChild(child);
        } else if (child.nodeType === 1) {
            // Node type 1 corresponds to elements
            removeComments(child);
        }
    }
};
removeComments(tempDiv);

// 处理其他标签，仅保留id、name、class属性
let allElements = tempDiv.querySelectorAll('*');
allElements.forEach(element => {
    // 检查并移除style设置为""display: none""的元素
    if (element.style.display === 'none') {
        element.parentNode.removeChild(element);
    } else {
        // 获取所有属性
        let attributes = Array.from(element.attributes);
        attributes.forEach(attr => {
            if (!['id', 'name', 'class'].includes(attr.name)) {
                // 移除非id、name、class的属性
                element.removeAttribute(attr.name);
            }
        });
    }
});

// 获取处理后的HTML内容
let cleanedHTML = tempDiv.innerHTML;

// 替换HTML实体为空字符串
let finalString = cleanedHTML.replace(/&gt;|&lt;|&nbsp;|&amp;|&quot;|&apos;/g, '');

// 去除空格、换行符、制表符和多余的空白
finalString = finalString.replace(/\r|\t|\s{2,}|\n/g, '');

return finalString;";

        public static string SplitDocument =
            @"
// 判断元素是否隐藏
function isHidden(node) {
  const style = window.getComputedStyle(node)
  const result = (
    style.display === 'none' ||
    style.visibility === 'collapse' ||
    style.visibility === 'hidden' ||
    style.height === '0' ||
    style.width === '0'
  )
  return result
}

// 判断元素是否可见
function isVisible(node) {
  return !isHidden(node)
}

const USEFUL_ATTRS = ['id', 'class', 'src', 'href']
// 清除元素内所有除 id 和 class 外所有的 attribute
function cleanAttribute(node) {
  const { attributes } = node
  if (!attributes) {
    return node
  }
  for (let i = attributes.length - 1; i >= 0; i--) {
    const { name } = attributes[i]
    if (name === 'href') {
      if (node.href && !node.href.match(/^(http:\/\/|https:\/\/|\/\/).*/)) {
        node.removeAttribute(name)
        continue
      }
    }
    
    if (!USEFUL_ATTRS.includes(name)) {
      node.removeAttribute(name)
    }
  }
  return node
}

const USELESS_TAGS = ['BR', 'HR', 'INPUT', 'SELECT', 'OPTION', 'STYLE', 'SCRIPT']
// 递归遍历 dom 树，复制所有可见元素到新的 dom 树中
function filterDom(node, container) {
  node.childNodes.forEach(child => {
    if (child.nodeType === 3) {
      if (child.textContent.trim()) {
        const cleaned = cleanAttribute(child.cloneNode(false))
        container.appendChild(cleaned)
      }
    } else if (child.nodeType === 1) {
      if (USELESS_TAGS.includes(child.tagName)) {
        return
      }

      if (isVisible(child)) {
        try {
          const cleaned = cleanAttribute(child.cloneNode(false))
          container.appendChild(filterDom(child, cleaned))
        } catch (e) {
          console.log(e)
        }
      }
    }
  })

  return container
}

// 取最小公共祖先
function findBigger(node, callback) {
  node.childNodes.forEach(child => {
    if (child.nodeType !== 1 || child.childNodes.length === 0) {
      return
    }

    if (child.childNodes.length > 1) {
      callback(child)
    } else {
      findBigger(child, callback)
    }
  })
}

// 递归遍历 dom 树，取最小公共祖先
function split() {
  const nodeList = []
  const container = filterDom(document.body, document.body.cloneNode(false))

  findBigger(container, (n) => nodeList.push(n))

  return nodeList
}

function cleanWhiteSpace(str) {
  return str.replace(/>\s+/g, '>').replace(/\s+</g, '<')
}

// 如果元素文本长度大于 5000，则对其进行细分
const MAX_NODE_SIZE = 5000
// 如果子元素数量大于 8，则对其进行判断，是否为列表
const MIN_LIST_SIZE = 8

function isList(node) {
  const signCounter = {}

  node.childNodes.forEach(child => {
    let { classList } = child
    if (!classList || classList.length === 0) {
      const grandsons = child.childNodes;
      if (grandsons.length === 0) {
        return
      }
      classList = grandsons[0].classList
      if (!classList || classList.length === 0) {
        return
      }
    }
    classList.forEach(className => {
      if (signCounter[className]) {
        signCounter[className]++
      } else {
        signCounter[className] = 1
      }
    })
  })
  const maxCount = Math.max(...Object.values(signCounter))
  const className = Object.keys(signCounter).find(key => signCounter[key] === maxCount)

  return [maxCount > MIN_LIST_SIZE, className]
}

// 只保留4个，超过4个的相同元素全部删除
function deleteUnused(node, className) {
  const container = node.cloneNode(false)
  let count = 0
  const { childNodes } = node
  for (let i = 0; i < childNodes.length; i++) {
    const child = childNodes[i]
    let { classList } = child
    if (!classList || classList.length === 0) {
      const grandsons = child.childNodes;
      if (grandsons.length === 0) {
        continue
      } else {
        classList = grandsons[0].classList
      }
    }
    if (!classList || !classList.contains(className)) {
      container.appendChild(child.cloneNode(true))
    } else {
      container.appendChild(child.cloneNode(true))
      count++
    }

    if (count >= 4) {
      break
    }
  }

  return container
}


// 二次精细处理分块
function fineSplit(nodeList, callback) {
  nodeList.forEach(node => {
    const html = node.outerHTML
    const cleaned = cleanWhiteSpace(html)

    if (cleaned.length < MAX_NODE_SIZE) {
      callback(node)
      return
    }

    if (node.childNodes.length > MIN_LIST_SIZE) {
      const [sign, className] = isList(node)
      if (sign) {
        const cleanedNode = deleteUnused(node, className)
        callback(cleanedNode)
        return
      }
    }

    const tmp = []
    findBigger(node, (n) => tmp.push(n))
    fineSplit(tmp, callback)
  })
}

function process() {
  const nodeList = split()
  const fineList = []
  fineSplit(nodeList, (n) => fineList.push(n))

  return fineList
}

function getStringList() {
  const nodeList = process()
  const list = []
  nodeList.forEach(node => {
    const html = node.outerHTML
      .replace(/>\s+/g, '>')
      .replace(/\s+</g, '<')
      .replace(/\s+/g, ' ')
      .replace(/\s+('|"")/g, '\'')
    if (html.length < 1000) {
      return
    }
    list.push(html)
  })

  return list
}

getStringList()
";
    }
}
